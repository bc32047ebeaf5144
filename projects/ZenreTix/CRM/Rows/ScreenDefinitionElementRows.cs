/*
 * Holds a typed list of screen-definition-element rows on top of TableRowsBase, together with the
 * query objects that load such lists. An index object, either IdxScreenDefinition for one screen
 * definition or CustomSearch for a caller-built restriction and ordering, supplies the query.
 * Through UpdateRow, that index object also stamps its key onto rows made by AddNew, so rows added
 * to a loaded list match the list's key. Collections and rows are created through ClassFactory
 * rather than with new. Find, FindAll and ForEach walk the inner list in stored order.
 */
using System;
using System.Collections;
using System.Text;

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

using SecurityNS = ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM.Data;
    
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    public class ScreenDefinitionElementRows : TableRowsBase
    {
        /// <summary>
        /// The index object passed here is given to the base, which CreateChild later reads as
        /// _idx. Outside callers get instances through CreateNew or the GetFrom methods.
        /// </summary>
        internal ScreenDefinitionElementRows(ScreenDefinitionElementRow.ScreenDefinitionElementRowIdxBase idx): base(idx) {}
        public void ForEach(Action<ScreenDefinitionElementRow> whatToDo)
        {
            foreach (ScreenDefinitionElementRow row in _innerList)
            {
                whatToDo(row);
            }
        }
        /// <summary>
        /// Returns the first match in list order, or null when the list is empty or nothing
        /// matches.
        /// </summary>
        public ScreenDefinitionElementRow Find(Predicate<ScreenDefinitionElementRow> condition)
        {
            foreach (ScreenDefinitionElementRow row in _innerList)
            {
                if (condition(row)) return row;
            }
            return null;
        }
        /// <summary>
        /// The result is a separate collection that holds the same row objects, not copies, so
        /// changes to a row show in both lists. It is empty when nothing matches.
        /// </summary>
        public ScreenDefinitionElementRows FindAll(Predicate<ScreenDefinitionElementRow> condition)
        {
            ScreenDefinitionElementRows newTableRows = CreateNew();

            foreach (ScreenDefinitionElementRow row in _innerList)
            {
                if (condition(row)) newTableRows.Add(row);
            }
            return newTableRows;
        }
        public static ScreenDefinitionElementRows CreateNew()
        {
#pragma warning disable CS0618 // Type or member is obsolete
            // The cast assumes the factory returns this type or a subclass of it.
            return (ScreenDefinitionElementRows)ZenreTix.Factory.ClassFactory.Create(typeof(ScreenDefinitionElementRows));
#pragma warning restore CS0618 // Type or member is obsolete
        }
        #region GetFromMethods
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public abstract class ScreenDefinitionElementRowsIdx : ScreenDefinitionElementRow.ScreenDefinitionElementRowIdxBase
        {
            protected ScreenDefinitionElementRowsIdx() {}
        }
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public sealed class IdxScreenDefinition : ScreenDefinitionElementRows.ScreenDefinitionElementRowsIdx
        {
            private int _screenDefinition;
            /// <summary>
            /// The constructor sets the field directly, so it does not raise OnIndexChanged the way
            /// the property setter does.
            /// </summary>
            public IdxScreenDefinition(int screenDefinition)
            {
                _screenDefinition = screenDefinition;
            }
            public int ScreenDefinition
            {
                get
                {
                    return _screenDefinition;
                }
                set
                {
                    _screenDefinition = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// Stamps this index's key onto a new row. With IdxScreenDefinition(42), every row made
            /// by AddNew gets ScreenDefinition = 42.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ScreenDefinitionElementRow)baseRow).ScreenDefinition = this._screenDefinition;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The key is bound as a parameter, never written as literal SQL text.
                    return TableInfo.ScreenDefinition.Equal(S.Parameter(_screenDefinition));
                }
            }
        }
        /// <summary>
        /// Search on the ScreenDefinition index.
        /// </summary>
        /// <param name="screenDefinition">
        /// ScreenDefinition identifier of type
        /// <see cref="int">int</see>
        /// </param>
        public static async Task<ScreenDefinitionElementRows> GetFromIdxScreenDefinitionAsync(int screenDefinition, CancellationToken cancellationToken = default)
        {
            // Builds the index object and loads the matching rows in one call.
            return await new ScreenDefinitionElementRows.IdxScreenDefinition(screenDefinition).ToScreenDefinitionElementRowsAsync(cancellationToken);
        } // GetFromIdxScreenDefinitionAsync
        #endregion GetFromMethods
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public sealed class CustomSearch : ScreenDefinitionElementRows.ScreenDefinitionElementRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;
            public CustomSearch()
            {
                // The OrderBy exists from the start and has no setter, so callers add sort terms
                // to this same object. The restriction, by contrast, starts as null.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// A custom search has no single key value, so new rows are left as they are.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {}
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
            /// The first call just stores the restriction. Later calls wrap the whole expression
            /// built so far, so terms combine strictly in call order: RestrictionAnd(a), then
            /// RestrictionOr(b), then RestrictionAnd(c) gives ((a Or b) And c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }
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
        }
        /// <summary>
        /// Get rows from a custom search query object.
        /// </summary>
        /// <param name="query">
        /// Query parameters object.
        /// </param>
        public static async Task<ScreenDefinitionElementRows> GetFromCustomSearchAsync(ScreenDefinitionElementRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToScreenDefinitionElementRowsAsync(cancellationToken);
        } // GetFromCustomSearchAsync
        /// <summary>
        /// Reads until the reader is exhausted and adds one row per record, leaving the reader
        /// positioned at its end. The reader is not disposed here, so the caller keeps ownership of
        /// it.
        /// </summary>
        public static async Task<ScreenDefinitionElementRows> GetFromReaderAsync(SoDataReader reader, ScreenDefinitionElementTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            ScreenDefinitionElementRows result = ScreenDefinitionElementRows.CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(ScreenDefinitionElementRow.GetFromReader(reader, tableInfo));
            }
            return result;
        } // GetFromReaderAsync
        /// <summary>
        /// Hides the base indexer to return the typed row. An invalid index throws from the inner
        /// list.
        /// </summary>
        public new ScreenDefinitionElementRow this[int index]
        {
            get
            {
                return (ScreenDefinitionElementRow) _innerList[index];
            }
        } // indexer
        /// <summary>
        /// Add a row to the list.
        /// </summary>
        /// <param name="row">
        /// The row to add.
        /// </param>
        public int Add(ScreenDefinitionElementRow row)
        {
            // Returns the position the base Add reports for the row.
            return base.Add(row);
        } // Add
        /// <summary>
        /// Re-declare AddRange to make it return a typed collection.
        /// </summary>
        public new ScreenDefinitionElementRows AddRange(IEnumerable<ScreenDefinitionElementRow> rows)
        {
            // Rows are appended one by one, with no duplicate check. The method returns this
            // collection, so calls can be chained.
            foreach (ScreenDefinitionElementRow row in rows)
            {
                base.Add(row);
            }
            return this;
        } // AddRange
        /// <summary>
        /// Create a new row and add it to the list.
        /// </summary>
        /// <Returns>
        /// The new row.
        /// </Returns>
        public ScreenDefinitionElementRow AddNew()
        {
            // The row is built by CreateChild, so any index key is already stamped on it before it
            // joins the list.
            ScreenDefinitionElementRow newRow = (ScreenDefinitionElementRow)CreateChild();
            Add(newRow);
            return newRow;
        } // AddNew
        /// <summary>
        /// Remove a row from the list.
        /// </summary>
        /// <param name="row">
        /// The row to remove.
        /// </param>
        public void Remove(ScreenDefinitionElementRow row)
        {
            base.Remove(row);
        } // Remove
        protected override TableRowBase CreateChild()
        {
#pragma warning disable CS0618 // Type or member is obsolete
            ScreenDefinitionElementRow newRow = (ScreenDefinitionElementRow)ZenreTix.Factory.ClassFactory.Create(typeof(ScreenDefinitionElementRow));
#pragma warning restore CS0618 // Type or member is obsolete
            // When the list has an index object, the row's sentries are detached, the key is
            // stamped by UpdateRow, and then the same sentries are re-attached. The key is
            // therefore set while the row has no sentries attached.
            if (_idx != null)
            {
                SecurityNS.SentryCollection oldSentries = RemoveSentriesFrom(newRow);

                _idx.UpdateRow(newRow);

                newRow.Sentries.Add(oldSentries);
            }
            return newRow;
        } // CreateChild
        public ScreenDefinitionElementRow[] ToArray()
        {
            // Copies the row references into a new typed array. The cast throws if any element is
            // not a ScreenDefinitionElementRow.
            return (ScreenDefinitionElementRow[]) _innerList.ToArray(typeof(ScreenDefinitionElementRow));
        } // ToArray
        /// <summary>
        /// Returns the count and values of the rows up untill a maximum of 5 rows.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // With 7 rows, the output is "7 :", then five row lines, then a line with "...". An
            // empty list gives just "0 :".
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
    } // class ScreenDefinitionElementRows
}
