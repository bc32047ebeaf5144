/*
 * Holds ProductCategoryRow objects in a typed collection built on TableRowsBase, and supplies
 * CustomSearch, an index type that carries a restriction and an ordering used to fetch such rows.
 * Collections are filled in two ways. GetFromReaderAsync turns each record of an open reader into
 * a row, and GetFromCustomSearchAsync hands a CustomSearch to its ToProductCategoryRowsAsync
 * method. New collections and rows come from ClassFactory.Create rather than constructors. Rows
 * made by AddNew pass through CreateChild, which lets the collection's index update the row when
 * an index is present.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
    {
    [ExcludeFromCodeCoverage]
    public partial class ProductCategoryRows : TableRowsBase
        {
        /// <summary>
        /// The index passed in is handed to the base class, and CreateChild consults the stored
        /// index before updating new rows.
        /// </summary>
        internal ProductCategoryRows(ProductCategoryRow.ProductCategoryRowIdxBase idx) : base(idx)
            {
            }

        #region For each loop
        /// <summary>
        /// Calls the action once per stored row, in list order. An empty collection calls nothing,
        /// and an exception thrown by the action stops the loop and propagates.
        /// </summary>
        public void ForEach(Action<ProductCategoryRow> whatToDo)
            {
            foreach (ProductCategoryRow currentRow in _innerList)
                {
                whatToDo(currentRow);
                }
            }
        #endregion

        #region Find and FindAll
        /// <summary>
        /// Returns the first row, in list order, for which the condition holds. Returns null when
        /// no row matches or the collection is empty.
        /// </summary>
        public ProductCategoryRow Find(Predicate<ProductCategoryRow> condition)
            {
            foreach (ProductCategoryRow currentRow in _innerList)
                {
                if (condition(currentRow))
                    {
                    return currentRow;
                    }
                }

            return null;
            }

        /// <summary>
        /// The result is a separate collection made through CreateNew and is never null, only empty
        /// when nothing matches. It holds the same row objects, so changing a row through either
        /// collection changes it in both.
        /// </summary>
        public ProductCategoryRows FindAll(Predicate<ProductCategoryRow> condition)
            {
            ProductCategoryRows results = CreateNew();

            foreach (ProductCategoryRow currentRow in _innerList)
                {
                if (condition(currentRow))
                    {
                    results.Add(currentRow);
                    }
                }

            return results;
            }
        #endregion

        #region Factory Method
        /// <summary>
        /// Goes through ClassFactory by type rather than new, so whatever the factory creates for
        /// this type is returned, cast to this collection type.
        /// </summary>
        public static ProductCategoryRows CreateNew()
            {
            return (ProductCategoryRows)ClassFactory.Create(typeof(ProductCategoryRows));
            }

        /// <summary>
        /// Asks the sync method generator to emit a blocking counterpart of this method alongside
        /// the async one.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProductCategoryRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
            {
            return await query.ToProductCategoryRowsAsync(cancellationToken);
            }

        /// <summary>
        /// Reads until ReadAsync reports no more records, building one row per record with the
        /// given table info. An empty reader yields an empty collection. The reader is left
        /// positioned at its end and is not closed here.
        /// </summary>
        public static async Task<ProductCategoryRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ProductCategoryTableInfo tableInfo, CancellationToken cancellationToken = default)
            {
            ProductCategoryRows elements = CreateNew();

            while (await reader.ReadAsync(cancellationToken))
                {
                ProductCategoryRow elem = ProductCategoryRow.GetFromReader(reader, tableInfo);
                elements.Add(elem);
                }

            return elements;
            }
        #endregion

        #region Indexer
        /// <summary>
        /// Hides the base indexer so callers get a typed row. An index outside the list fails in
        /// the underlying list.
        /// </summary>
        public new ProductCategoryRow this[int index]
            {
            get
                {
                return (ProductCategoryRow)(_innerList[index]);
                }
            }
        #endregion

        #region Add
        /// <summary>
        /// Hides the base Add so that only ProductCategoryRow objects can be added, and returns the
        /// value the base Add gives back.
        /// </summary>
        public new int Add(ProductCategoryRow row)
            {
            return base.Add(row);
            }

        /// <summary>
        /// Adds rows in enumeration order and returns this collection so calls can be chained.
        /// </summary>
        public ProductCategoryRows AddRange(IEnumerable<ProductCategoryRow> rows)
            {
            foreach (ProductCategoryRow row in rows)
                {
                base.Add(row);
                }

            return this;
            }

        public ProductCategoryRow AddNew()
            {
            // CreateChild, not the factory directly, so the index update in CreateChild also
            // applies to rows made here.
            ProductCategoryRow createdRow = (ProductCategoryRow)CreateChild();
            base.Add(createdRow);
            return createdRow;
            }
        #endregion

        #region Remove
        public new void Remove(ProductCategoryRow row)
            {
            base.Remove(row);
            }
        #endregion		

        #region CreateChild
        protected override TableRowBase CreateChild()
            {
            ProductCategoryRow element = (ProductCategoryRow)ClassFactory.Create(typeof(ProductCategoryRow));

            // Add sentries to child objects during creation, so that the SecuritySystem
            // does not need to check permissions each time that the property Sentries is accessed.
            if (_idx != null)
                {
                // The row's sentries are taken off before the index updates the row and are put
                // back afterwards, so the update works on the row without them and the row still
                // ends up with them.
                var tmpSen = RemoveSentriesFrom(element);
                _idx.UpdateRow(element);
                element.Sentries.Add(tmpSen);
                }


            return element;
            }
        #endregion

        #region ToArray
        /// <summary>
        /// Copies the rows into a new typed array. The array is independent of the collection, but
        /// the row objects are shared.
        /// </summary>
        public new ProductCategoryRow[] ToArray()
            {
            return (ProductCategoryRow[])_innerList.ToArray(typeof(ProductCategoryRow));
            }
        #endregion

        #region ToString
        /// <summary>
        /// Shows the count, then at most the first five rows, one per line, and an ellipsis line if
        /// more remain. For seven rows it gives "7 :", five row lines, then "...". For none it
        /// gives just "0 :".
        /// </summary>
        public override String ToString()
            {
            StringBuilder output = new StringBuilder();
            output.AppendFormat("{0} :", Count);

            for (int i = 0; i < Math.Min(5, Count); i++)
                {
                output.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
                }

            if (Count > 5)
                {
                output.AppendFormat("{0}...", Environment.NewLine);
                }

            return output.ToString();
            }
        #endregion



        #region Specialized Index classes

        /// <summary>
        /// Specialized index class for parameterless construction.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ProductCategoryRowsIdx : ProductCategoryRow.ProductCategoryRowIdxBase
            {
            protected ProductCategoryRowsIdx()
                {
                }
            }


        /// <summary>
        /// A query object with no restriction at the start, which means no filter, and an empty
        /// ordering that callers fill in before running the search.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProductCategoryRowsIdx
            {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
                {
                // The ordering is created up front, so callers can add columns through OrderBy
                // straight away; there is no setter to replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
                }

            public override void UpdateRow(TableRowBase row)
                {
                // This class never uses UpdateRow(), but it must be overridden because it is abstract.
                }

            /// <summary>
            /// May be null when no restriction has been set or combined.
            /// </summary>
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


            /// <summary>
            /// Gets/sets the restriction of the Index. Note that the setter will replace any existing restriction.
            /// To "add" a restriction without replacing the current restriction, use the RestrictionAnd() and
            /// RestrictionOr() methods.
            /// </summary>
            public Restriction Restriction
                {
                get
                    {
                    return _restriction;
                    }
                set
                    {
                    // Assigning replaces any restriction built so far, and assigning null removes
                    // the filter.
                    _restriction = value;
                    }
                }


            /// <summary>
            /// Gets the OrderBy for the select, which you can use to specify one or more
            /// columns to order the result by.
            /// </summary>
            public OrderBy OrderBy
                {
                get
                    {
                    return _orderBy;
                    }
                }


            /// <summary>
            /// Adds an AND criteria to the current restriction, without removing the current restriction.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
                {
                // Make sure we do not overwrite existing restrictions
                if (_restriction == null)
                    {
                    // The first criterion is stored as is, since there is nothing to combine it
                    // with yet.
                    _restriction = rightHandSide;
                    }
                else
                    {
                    // Criteria combine left to right. RestrictionAnd(A), then RestrictionOr(B),
                    // then RestrictionAnd(C) builds A.Or(B).And(C).
                    _restriction = _restriction.And(rightHandSide);
                    }
                }

            /// <summary>
            /// Adds an OR criteria to the current restriction, without removing the current criteria.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
                {
                // Make sure we do not overwrite existing restrictions
                if (_restriction == null)
                    {
                    _restriction = rightHandSide;
                    }
                else
                    {
                    // Same left-to-right chaining as RestrictionAnd, combined with Or instead.
                    _restriction = _restriction.Or(rightHandSide);
                    }
                }
            }

        #endregion
        }
    }
