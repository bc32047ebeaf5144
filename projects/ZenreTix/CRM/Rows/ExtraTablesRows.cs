/*
 * Holds a typed list of ExtraTablesRow objects, with in-memory search helpers and async loaders
 * that fill a new collection from the database. Each nested Idx class carries one int value and
 * serves two roles. Its InnerRestriction matches that value against one column when rows are
 * loaded, and its UpdateRow writes the value into rows that CreateChild builds. CustomSearch also
 * derives from the index base, but it takes a caller-built restriction, combined with And/Or, plus
 * an order-by instead of a single column value. Collections made by CreateNew, FindAll or
 * GetFromReaderAsync are not given an index by the code here.
 */
using System;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DataAccess.Server;
using ZenreTix.CRM.Logging;
using DiagCodeAnalysis = System.Diagnostics.CodeAnalysis;


namespace ZenreTix.CRM.Rows
{
    /// <summary>
    ///    CS Entity ExtraTables
    /// 
    /// </summary>

    [DiagCodeAnalysis.ExcludeFromCodeCoverage]
    public class ExtraTablesRows : TableRowsBase
    {
        /// <summary>
        /// The index is handed to the base class; CreateChild later reads _idx from the base, and
        /// when it is set every new child row is prefilled with that index's value.
        /// </summary>
        internal ExtraTablesRows(ExtraTablesRow.ExtraTablesRowIdxBase idx) : base(idx)
        {
        }

        #region Find

        /// <summary>
        /// Visits rows in list order; the typed foreach casts each stored element, so anything in
        /// _innerList that is not an ExtraTablesRow throws InvalidCastException.
        /// </summary>
        public void ForEach(Action<ExtraTablesRow> whatToDo)
        {
            foreach (ExtraTablesRow row in this._innerList)
                whatToDo(row);
            return;
        }
        
        /// <summary>
        /// Returns the first row in list order for which the predicate is true, or null when
        /// nothing matches or the list is empty; later matches are never looked at.
        /// </summary>
        public ExtraTablesRow Find(Predicate<ExtraTablesRow> condition)
        {
            foreach (ExtraTablesRow row in this._innerList)
                if (condition(row))
                    return row;
            return null;
        }
        
        /// <summary>
        /// The result is a fresh collection from CreateNew, so it is empty rather than null when
        /// nothing matches, and rows later created through it get no index values.
        /// </summary>
        public ExtraTablesRows FindAll(Predicate<ExtraTablesRow> condition)
        {
            var restult = CreateNew();
            foreach (ExtraTablesRow row in this._innerList)
                if (condition(row))
                    restult.Add(row);
            return restult;
        }

        #endregion

        #region Initialize

        /// <summary>
        /// Create a new instance of ExtraTablesRows.
        /// </summary>
        public static ExtraTablesRows CreateNew()
        {
            // Goes through the class factory instead of the internal constructor; the cast expects
            // the factory to hand back an ExtraTablesRows for this type.
            return (ExtraTablesRows)ZenreTix.Factory.ClassFactory.Create(typeof(ExtraTablesRows));
        }

        /// <summary>
        /// The search object loads its own rows using the restriction and order-by it holds; this
        /// wrapper only awaits the call.
        /// </summary>
        public async static System.Threading.Tasks.Task<ExtraTablesRows> GetFromCustomSearchAsync(ExtraTablesRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await query.ToExtraTablesRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Builds a throwaway index for one lookup: with hierarchyId 7, IdxHierarchyId's
        /// InnerRestriction compares TableInfo.HierarchyId with 7, and ToExtraTablesRowsAsync loads
        /// the rows that match.
        /// </summary>
        public async static System.Threading.Tasks.Task<ExtraTablesRows> GetFromIdxHierarchyIdAsync(int hierarchyId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxHierarchyId(hierarchyId).ToExtraTablesRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Same pattern as the HierarchyId loader, matching the DisplayField column.
        /// </summary>
        public async static System.Threading.Tasks.Task<ExtraTablesRows> GetFromIdxDisplayFieldAsync(int displayField, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxDisplayField(displayField).ToExtraTablesRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Same pattern, matching the ParentField column.
        /// </summary>
        public async static System.Threading.Tasks.Task<ExtraTablesRows> GetFromIdxParentFieldAsync(int parentField, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxParentField(parentField).ToExtraTablesRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Same pattern, matching the FullnameField column.
        /// </summary>
        public async static System.Threading.Tasks.Task<ExtraTablesRows> GetFromIdxFullnameFieldAsync(int fullnameField, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxFullnameField(fullnameField).ToExtraTablesRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Same pattern, matching the ScreenChooserEntry column.
        /// </summary>
        public async static System.Threading.Tasks.Task<ExtraTablesRows> GetFromIdxScreenChooserEntryAsync(int screenChooserEntry, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxScreenChooserEntry(screenChooserEntry).ToExtraTablesRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Same pattern, matching the ScreenChooserAll column.
        /// </summary>
        public async static System.Threading.Tasks.Task<ExtraTablesRows> GetFromIdxScreenChooserAllAsync(int screenChooserAll, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxScreenChooserAll(screenChooserAll).ToExtraTablesRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Same pattern, matching the ScreenChooserEdit column.
        /// </summary>
        public async static System.Threading.Tasks.Task<ExtraTablesRows> GetFromIdxScreenChooserEditAsync(int screenChooserEdit, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxScreenChooserEdit(screenChooserEdit).ToExtraTablesRowsAsync(cancellationToken);
        }
        
        /// <summary>
        /// Reads from the reader's current position until ReadAsync returns false, so records
        /// already consumed by the caller are not included. The reader is left for the caller to
        /// close, and cancellationToken reaches ReadAsync only, not the per-row conversion.
        /// </summary>
        public async static System.Threading.Tasks.Task<ExtraTablesRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ExtraTablesTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            ExtraTablesRows result = CreateNew();
            // Each record becomes one row through ExtraTablesRow.GetFromReader, which maps columns
            // using tableInfo; an empty reader yields an empty collection.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(ExtraTablesRow.GetFromReader(reader, tableInfo));
            return result;
        }

        #endregion

        #region Row collection methods

        /// <summary>
        /// Get a ExtraTables with a specific index
        /// </summary>
        public ExtraTablesRow this[int index]
        {
            get
            {
                // Casts the stored element; an index outside 0..Count-1 fails in the inner list
                // rather than being checked here.
                return (ExtraTablesRow)this._innerList[index];
            }
        }

        /// <summary>
        /// Add a ExtraTables row to this collection. Only runs locally. Call Save to save changes to database.
        /// </summary>
        public int Add(ExtraTablesRow row)
        {
            return base.Add(row);
        }
        
        /// <summary>
        /// Add a range of ExtraTables row to this collection. Only runs locally. Call Save to save changes to database.
        /// </summary>
        public ExtraTablesRows AddRange(IEnumerable<ExtraTablesRow> rows)
        {
            // Adds one row at a time through base.Add. A null sequence throws as soon as the
            // foreach starts, and rows added before a failure stay in the collection. Returning
            // this allows chained calls.
            foreach (ExtraTablesRow row in rows)
                base.Add(row);
            return this;
        }

        /// <summary>
        /// Creates a new ExtraTablesRow and adds it to this collection. 
        /// </summary>
        public ExtraTablesRow AddNew()
        {
            // CreateChild runs first, so the row already carries the index value before it is
            // added to the list.
            ExtraTablesRow result = (ExtraTablesRow) CreateChild();
            this.Add(result);
            return result;
        }

        /// <summary>
        /// Remove the ExtraTables row from this collection. Only runs locally. Call Save to save changes to database.
        /// </summary>
        public void Remove(ExtraTablesRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            var newChild = (ExtraTablesRow)ZenreTix.Factory.ClassFactory.Create(typeof(ExtraTablesRow));
            // When no index is set, as with collections from CreateNew, the new row keeps whatever
            // the factory gave it. With IdxHierarchyId(7), the row's HierarchyId becomes 7; under
            // a CustomSearch, UpdateRow does nothing.
            if (_idx != null)
                {
                    var originalSentries = this.RemoveSentriesFrom(newChild);    // this prevents sentries from being copied from the index' widen sentries.
                    _idx.UpdateRow(newChild);
                    // The row's own sentries are restored only after UpdateRow has written the
                    // index value, so the final row carries its original sentries and none copied
                    // from the index.
                    newChild.Sentries.Add(originalSentries);
                }
            return newChild;
        }


        /// <summary>
        /// Get all ExtraTables rows as an array
        /// </summary>
        public ExtraTablesRow[] ToArray()
        {
            // Builds a new typed array, so reordering or replacing slots in it does not change
            // this collection.
            return (ExtraTablesRow[]) _innerList.ToArray(typeof(ExtraTablesRow));
        }

        #endregion

        #region Public override methods

        /// <summary>
        /// Get an textual representation of rows in collection
        /// </summary>
        public override string ToString()
        {
            // Output is the count, then at most five rows, then "..." if more remain. For 7 rows,
            // the text is "7 :" followed by five row lines and a final "..." line. For 3 rows, it
            // is "3 :" and three row lines. For 0 rows, it is just "0 :".
            var b = new System.Text.StringBuilder();
            b.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                b.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            if (Count > 5)
                b.AppendFormat("{0}...", System.Environment.NewLine);

            return b.ToString();
        }

        #endregion

        #region Table indexes

        /// <summary>
        /// Common base for every index and query nested here; the protected constructor means only
        /// subclasses can be created.
        /// </summary>
        [DiagCodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ExtraTablesRowsIdx : ExtraTablesRow.ExtraTablesRowIdxBase
        {
            protected ExtraTablesRowsIdx()
            {
            }
        }
        
        [DiagCodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxHierarchyId : ExtraTablesRowsIdx
        {
            /// <summary>
            /// This index's single value is the one used both for the load restriction and for
            /// prefilling new rows.
            /// </summary>
            int _hierarchyId;
            public IdxHierarchyId(int hierarchyId) { _hierarchyId = hierarchyId; }

            public int HierarchyId
            {
                get { return _hierarchyId; }
                // Changing the value through the property calls OnIndexChanged; setting it only
                // through the constructor does not.
                set { _hierarchyId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Casts to ExtraTablesRow, so passing any other row type throws InvalidCastException.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ExtraTablesRow)baseRow).HierarchyId = _hierarchyId;
            }

            protected override Restriction InnerRestriction
            {
                get
                { 
                    // Rebuilt on every read from the current _hierarchyId, so a value changed
                    // through the property is used by the next load.
                    return TableInfo.HierarchyId.Equal(S.Parameter(_hierarchyId));
                }
            }
        }
        

        /// <summary>
        /// Same shape as IdxHierarchyId, bound to the DisplayField column.
        /// </summary>
        [DiagCodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxDisplayField : ExtraTablesRowsIdx
        {
            int _displayField;
            public IdxDisplayField(int displayField) { _displayField = displayField; }

            public int DisplayField
            {
                get { return _displayField; }
                set { _displayField = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ExtraTablesRow)baseRow).DisplayField = _displayField;
            }

            protected override Restriction InnerRestriction
            {
                get
                { 
                    return TableInfo.DisplayField.Equal(S.Parameter(_displayField));
                }
            }
        }
        

        /// <summary>
        /// Same shape as IdxHierarchyId, bound to the ParentField column.
        /// </summary>
        [DiagCodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxParentField : ExtraTablesRowsIdx
        {
            int _parentField;
            public IdxParentField(int parentField) { _parentField = parentField; }

            public int ParentField
            {
                get { return _parentField; }
                set { _parentField = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ExtraTablesRow)baseRow).ParentField = _parentField;
            }

            protected override Restriction InnerRestriction
            {
                get
                { 
                    return TableInfo.ParentField.Equal(S.Parameter(_parentField));
                }
            }
        }
        

        /// <summary>
        /// Same shape as IdxHierarchyId, bound to the FullnameField column.
        /// </summary>
        [DiagCodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxFullnameField : ExtraTablesRowsIdx
        {
            int _fullnameField;
            public IdxFullnameField(int fullnameField) { _fullnameField = fullnameField; }

            public int FullnameField
            {
                get { return _fullnameField; }
                set { _fullnameField = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ExtraTablesRow)baseRow).FullnameField = _fullnameField;
            }

            protected override Restriction InnerRestriction
            {
                get
                { 
                    return TableInfo.FullnameField.Equal(S.Parameter(_fullnameField));
                }
            }
        }
        

        /// <summary>
        /// Same shape as IdxHierarchyId, bound to the ScreenChooserEntry column.
        /// </summary>
        [DiagCodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxScreenChooserEntry : ExtraTablesRowsIdx
        {
            int _screenChooserEntry;
            public IdxScreenChooserEntry(int screenChooserEntry) { _screenChooserEntry = screenChooserEntry; }

            public int ScreenChooserEntry
            {
                get { return _screenChooserEntry; }
                set { _screenChooserEntry = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ExtraTablesRow)baseRow).ScreenChooserEntry = _screenChooserEntry;
            }

            protected override Restriction InnerRestriction
            {
                get
                { 
                    return TableInfo.ScreenChooserEntry.Equal(S.Parameter(_screenChooserEntry));
                }
            }
        }
        

        /// <summary>
        /// Same shape as IdxHierarchyId, bound to the ScreenChooserAll column.
        /// </summary>
        [DiagCodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxScreenChooserAll : ExtraTablesRowsIdx
        {
            int _screenChooserAll;
            public IdxScreenChooserAll(int screenChooserAll) { _screenChooserAll = screenChooserAll; }

            public int ScreenChooserAll
            {
                get { return _screenChooserAll; }
                set { _screenChooserAll = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ExtraTablesRow)baseRow).ScreenChooserAll = _screenChooserAll;
            }

            protected override Restriction InnerRestriction
            {
                get
                { 
                    return TableInfo.ScreenChooserAll.Equal(S.Parameter(_screenChooserAll));
                }
            }
        }
        

        /// <summary>
        /// Same shape as IdxHierarchyId, bound to the ScreenChooserEdit column.
        /// </summary>
        [DiagCodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxScreenChooserEdit : ExtraTablesRowsIdx
        {
            int _screenChooserEdit;
            public IdxScreenChooserEdit(int screenChooserEdit) { _screenChooserEdit = screenChooserEdit; }

            public int ScreenChooserEdit
            {
                get { return _screenChooserEdit; }
                set { _screenChooserEdit = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ExtraTablesRow)baseRow).ScreenChooserEdit = _screenChooserEdit;
            }

            protected override Restriction InnerRestriction
            {
                get
                { 
                    return TableInfo.ScreenChooserEdit.Equal(S.Parameter(_screenChooserEdit));
                }
            }
        }
        

        #endregion
        #region Table queries

        /// <summary>
        /// Unlike the Idx classes, it is tied to no column. Its restriction starts as null until
        /// set or combined, and it does not call OnIndexChanged when edited.
        /// </summary>
        [DiagCodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ExtraTablesRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // The order-by object is created once here and never reassigned; callers change
                // the object that OrderBy returns rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy(); 
            }

            /// <summary>
            /// Left empty because a free-form restriction gives no single column value to copy, so
            /// rows created under a CustomSearch are not prefilled.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Returns exactly what the setter or RestrictionAnd/RestrictionOr stored,
                    // which is null if neither was used.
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

                // Assigning here replaces anything already built by RestrictionAnd or
                // RestrictionOr.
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
            /// The first call just stores rightHandSide, and later calls wrap the current value.
            /// RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) gives (a And b) Or c, grouped
            /// left to right in call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.And(rightHandSide);
            }

            /// <summary>
            /// Mirrors RestrictionAnd but combines with Or. Mixing the two builds the nested
            /// grouping shown there, with no operator precedence applied.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.Or(rightHandSide);
            }
        }

        #endregion Table queries
    }



}
