using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A collection of SalutationGroupLinkRow object instances
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SalutationGroupLinkRows : TableRowsBase
    {
        #region Class implementation
        internal SalutationGroupLinkRows(SalutationGroupLinkRow.SalutationGroupLinkRowIdxBase idx)
            : base(idx)
        {
        }

		
		
		#region ForEach, Find, FindAll
		
		/// <summary>
		/// Iterate over all entities in the collection.
		/// </summary>
		/// <param name="whatToDo">Action to do on collection</param>
		public void ForEach(Action<SalutationGroupLinkRow> whatToDo)
		{
			// The inner list is untyped, so a non-SalutationGroupLinkRow element fails the cast
			// here.
			foreach (SalutationGroupLinkRow t in this._innerList)
			{
				whatToDo(t);
			}
		}
		
		/// <summary>
		/// Find entity from <see cref="SalutationGroupLinkRow"/> matching a given condition
		/// </summary>
		/// <param name="condition">Condition to match.</param>
		public SalutationGroupLinkRow Find(Predicate<SalutationGroupLinkRow> condition)
		{
			foreach (SalutationGroupLinkRow t in this._innerList)
			{
				if (condition(t))
				{
					// Only the first match in insertion order is returned; null means no row
					// matched.
					return t;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Find all entities from <see cref="SalutationGroupLinkRow"/> matching a given condition
		/// </summary>
		/// <param name="condition">Condition to match.</param>
		public SalutationGroupLinkRows FindAll(Predicate<SalutationGroupLinkRow> condition)
		{
			// The result is a fresh collection that shares the same row objects, not copies.
			SalutationGroupLinkRows foundObjects = CreateNew();
			foreach (SalutationGroupLinkRow t in this._innerList)
			{
				if (condition(t))
				{
					foundObjects.Add(t);
				}
			}
			return foundObjects;
		}
		
		#endregion


        /// <summary>
        /// Create a new SalutationGroupLinkRows. Use carefully (!)
        /// </summary>
        /// <returns>A (not filled) IEntities object</returns>
        public static SalutationGroupLinkRows CreateNew()
        {
            // Built through the class factory so a registered subtype can stand in; the result has
            // no index, so CreateChild on it skips the index step.
            return
                (SalutationGroupLinkRows)Factory.ClassFactory.Create(typeof(SalutationGroupLinkRows));
        }

        /// <summary>
        /// Get all rows using a query object.
        /// </summary>
        /// <param name="query">Find rows based on this object</param>
        /// <returns>A new SalutationGroupLinkRows object.</returns>
        public static async Task<SalutationGroupLinkRows> GetFromCustomSearchAsync(SalutationGroupLinkRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSalutationGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get all rows using index IdxSalutationId
        /// </summary>
        /// <returns>A new SalutationGroupLinkRows object.</returns>
        public static async Task<SalutationGroupLinkRows> GetFromIdxSalutationIdAsync(Int32 salutationId, CancellationToken cancellationToken = default)
        {
            return await new SalutationGroupLinkRows.IdxSalutationId(salutationId).ToSalutationGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get all rows using index IdxGroupId
        /// </summary>
        /// <returns>A new SalutationGroupLinkRows object.</returns>
        public static async Task<SalutationGroupLinkRows> GetFromIdxGroupIdAsync(Int32 groupId, CancellationToken cancellationToken = default)
        {
            return await new SalutationGroupLinkRows.IdxGroupId(groupId).ToSalutationGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Create SalutationGroupLinkRows from a reader object
        /// </summary>
        /// <param name="reader">Reading from here</param>
        /// <param name="tableInfo">The table layout</param>
        /// <returns>A new SalutationGroupLinkRows object.</returns>
        public static async Task<SalutationGroupLinkRows> GetFromReaderAsync(SoDataReader reader, SalutationGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            SalutationGroupLinkRows result = SalutationGroupLinkRows.CreateNew();
            // Reads until the reader is exhausted; an empty result yields an empty collection
            // rather than null.
            while (await reader.ReadAsync(cancellationToken))
            {
				result.Add(SalutationGroupLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Index operator.
        /// </summary>
        /// <param name="index">An <b>integer</b> to index with.</param>
        /// <returns>The SalutationGroupLinkRow at the given index.</returns>
        public SalutationGroupLinkRow this[int index]
        {
            get
            {
                return (SalutationGroupLinkRow)_innerList[index];
            }
        }

        /// <summary>
        /// Add a SalutationGroupLinkRow to the collection
        /// </summary>
        /// <param name="row">SalutationGroupLinkRow object being added</param>
        public Int32 Add(SalutationGroupLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add a range of SalutationGroupLinkRow objects to the collection
        /// </summary>
        /// <param name="rows">An IEnumerable of SalutationGroupLinkRow objects;</param>
        public SalutationGroupLinkRows AddRange(IEnumerable<SalutationGroupLinkRow> rows)
        {
            foreach (SalutationGroupLinkRow row in rows)
            {
                // Goes through the base Add for each row; a null sequence throws before anything
                // is added.
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Add a new empty SalutationGroupLinkRow.
        /// </summary>
        /// <returns>SalutationGroupLinkRow being returned.</returns>
        public SalutationGroupLinkRow AddNew()
        {
            // CreateChild stamps the index values onto the new row before it joins the collection.
            SalutationGroupLinkRow row = (SalutationGroupLinkRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Delete a SalutationGroupLinkRow from the collection
        /// </summary>
        /// <param name="row">SalutationGroupLinkRow object being deleted</param>
        public void Remove(SalutationGroupLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Create a new (empty) child SalutationGroupLinkRow
        /// </summary>
        /// <returns>A new SalutationGroupLinkRow</returns>
        protected override TableRowBase CreateChild()
        {
            SalutationGroupLinkRow row =
                (SalutationGroupLinkRow)Factory.ClassFactory.Create(typeof(SalutationGroupLinkRow));
            if (this._idx != null)
            {
                // Sentries are taken off the new row while the index writes its key columns and
                // put back afterwards, so the index values are set without those sentries seeing
                // the change.
                SentryCollection sentriesToKeep = RemoveSentriesFrom(row);
                // For IdxSalutationId or IdxGroupId this fills the matching foreign key;
                // CustomSearch leaves the row unchanged.
                this._idx.UpdateRow(row);
                row.Sentries.Add(sentriesToKeep);
            }
            return row;
        }

		/// <summary>
		/// Convert collection to an SalutationGroupLinkRow array.
		/// </summary>
		public SalutationGroupLinkRow[] ToArray()
		{
            return (SalutationGroupLinkRow[])_innerList.ToArray(typeof(SalutationGroupLinkRow));
		}

        /// <summary>
        /// ToString method
        /// </summary>
        /// <returns>String representation of the object</returns>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Lists at most the first five rows, followed by "..." when more exist; the count is
            // always printed first.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }
        #endregion

        #region File local classes

        #region SalutationGroupLinkRowsIdxBase
        /// <summary>
        /// Base class for all indexes on SalutationGroupLinkRows
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SalutationGroupLinkRowsIdx : SalutationGroupLinkRow.SalutationGroupLinkRowIdxBase
        {
        }
        #endregion

        #region IdxSalutationId
        /// <summary>
        /// An index on SalutationId 
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxSalutationId : SalutationGroupLinkRows.SalutationGroupLinkRowsIdx
        {
            /// <summary>
            /// Creates a new IdxSalutationId.
            /// </summary>
            /// <param name="salutationId">columns SalutationId</param>
            public IdxSalutationId(Int32 salutationId)
            {
                _salutationId = salutationId;
            }

            Int32 _salutationId;

            /// <summary>
            /// Set or get the salutationId
            /// </summary>
            public Int32 SalutationId
            {
                get
                {
                    return _salutationId;
                }
                set
                {
                    this._salutationId = value;
                    // Changing the key after construction notifies the base so the index can react
                    // to the new value.
                    this.OnIndexChanged();
                }
            }

			/// <summary>
			/// Update given row with parameters from object (sets the object's own parameters as well)
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SalutationGroupLinkRow)baseRow).SalutationId = this._salutationId;

			}


            #region Idx Boilerplate Code
            /// <summary>
            /// Build a restriction for this index
            /// </summary>

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The query matches rows whose SalutationId equals the stored value, sent as a
                    // parameter.
                    return this.TableInfo.SalutationId.Equal(S.Parameter(this._salutationId));
                }
            }
            #endregion
        }
        #endregion

        #region IdxGroupId
        /// <summary>
        /// An index on GroupId 
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : SalutationGroupLinkRows.SalutationGroupLinkRowsIdx
        {
            /// <summary>
            /// Creates a new IdxGroupId.
            /// </summary>
            /// <param name="groupId">columns GroupId</param>
            public IdxGroupId(Int32 groupId)
            {
                _groupId = groupId;
            }

            Int32 _groupId;

            /// <summary>
            /// Set or get the groupId
            /// </summary>
            public Int32 GroupId
            {
                get
                {
                    return _groupId;
                }
                set
                {
                    this._groupId = value;
                    // Changing the key after construction notifies the base so the index can react
                    // to the new value.
                    this.OnIndexChanged();
                }
            }

			/// <summary>
			/// Update given row with parameters from object (sets the object's own parameters as well)
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SalutationGroupLinkRow)baseRow).GroupId = this._groupId;

			}


            #region Idx Boilerplate Code
            /// <summary>
            /// Build a restriction for this index
            /// </summary>

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The query matches rows whose GroupId equals the stored value, sent as a
                    // parameter.
                    return this.TableInfo.GroupId.Equal(S.Parameter(this._groupId));
                }
            }
            #endregion
        }
        #endregion

        #region CustomSearch
        /// <summary>
        /// An index only used for custom searches.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SalutationGroupLinkRows.SalutationGroupLinkRowsIdx
        {
            #region Constructors
            /// <summary>
            /// Create SalutationGroupLinkRows.CustomSearch
            /// </summary>
            public CustomSearch()
            {
                // The order-by is created up front, so OrderBy is never null even though it has no
                // setter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            #endregion

            /// <summary>
            /// Update given row with parameters from object (sets the object's own parameters as well)
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            #region Idx Boilerplate Code
            /// <summary>
            /// Starts as null until set; RestrictionAnd and RestrictionOr treat null as "no
            /// restriction yet".
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Build a restriction for this index
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return this._restriction;
                }
            }

            /// <summary>
            /// OrderBy expression. Depricated.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// Restriciton in the search. 
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return this._restriction;
                }
                set
                {
                    this._restriction = value;
                }
            }

            /// <summary>
            /// Sort order for the result. Depricated.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// An convinience method. Sets an And-expression of the old restriction and this new one:
            /// <example>
            ///  Restriction = Restriction.And(newRestriction);
            /// </example>
            /// 
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just adopts the given restriction, so a chain of calls can start
                // from an empty search.
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.And(rightHandSide);
            }

            /// <summary>
            /// An convinience method. Sets an Or-expression of the old restriction and this new one:
            /// <example>
            ///  Restriction = Restriction.Or(newRestriction);
            /// </example>
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The first call just adopts the given restriction; later calls wrap the existing
                // expression, so mixing And and Or nests in call order, e.g. a.Or(b).And(c) means
                // (a or b) and c.
                if (_restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.Or(rightHandSide);
            }

            #endregion
        }
        #endregion

        #endregion
    }
}
