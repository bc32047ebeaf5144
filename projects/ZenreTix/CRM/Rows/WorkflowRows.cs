/*
 * Holds a typed list of WorkflowRow objects on top of TableRowsBase, together with nested index
 * classes that describe how to load those rows. Each Idx class keeps column values, turns them
 * into a Restriction through InnerRestriction, and through UpdateRow stamps the same values onto
 * rows the collection creates, so a row made by AddNew already carries the values of the index it
 * was loaded by. The static GetFrom methods build one of these indexes and call
 * ToWorkflowRowsAsync on it, while CustomSearch carries a restriction and ordering built by the
 * caller. Setters on the fixed indexes call OnIndexChanged after storing the new value.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Security;
using System.Text;
using System;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Gives WorkflowRow-typed access over the untyped _innerList of the base class; the casts in
    /// the indexer, ForEach, Find, FindAll and ToArray throw if a row of another type was put into
    /// the list through the base class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class WorkflowRows : TableRowsBase
    {
        // Methods
        internal WorkflowRows(WorkflowRow.WorkflowRowIdxBase idx) : base(idx)
        {
        }

        /// <summary>
        /// Runs whatToDo on each row in list order; on an empty collection the action is never
        /// called.
        /// </summary>
        public void ForEach(Action<WorkflowRow> whatToDo)
        {
            foreach (WorkflowRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first row the condition accepts, in list order, or null when none matches or
        /// the list is empty.
        /// </summary>
        public WorkflowRow Find(Predicate<WorkflowRow> condition)
        {
            foreach (WorkflowRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// The result is a new collection from CreateNew holding the same row objects, so changing
        /// a row through either collection is visible in both; an empty match yields an empty
        /// collection, not null.
        /// </summary>
        public WorkflowRows FindAll(Predicate<WorkflowRow> condition)
        {
            WorkflowRows newlist = CreateNew();
            foreach (WorkflowRow row in _innerList)
            {
                if (condition(row))
                {
                    newlist.Add(row);
                }
            }
            return newlist;
        }

        // Static methods
        public static WorkflowRows CreateNew()
        {
            // Construction goes through ClassFactory with the type; the cast throws if the factory
            // returns an object that is not a WorkflowRows.
            return (WorkflowRows)ZenreTix.Factory.ClassFactory.Create(typeof(WorkflowRows));
        }

        /// <summary>
        /// The query's own Restriction and OrderBy decide which rows are read and in what order.
        /// </summary>
        public async static Task<WorkflowRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToWorkflowRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Loads the rows whose AssociateId equals the given value by building the matching index
        /// and letting it run the query.
        /// </summary>
        public async static Task<WorkflowRows> GetFromIdxAssociateIdAsync(Int32 associateId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await new IdxAssociateId(associateId).ToWorkflowRowsAsync(cancellationToken);
        }

        /// <summary>
        /// The whole array goes into one Equal restriction on VisibleForAssociates, not one
        /// comparison per element.
        /// </summary>
        public async static Task<WorkflowRows> GetFromIdxVisibleForAssociatesAsync(Int32[] visibleForAssociates, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await new IdxVisibleForAssociates(visibleForAssociates).ToWorkflowRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Both arrays must match their columns, combined with And, for a row to be loaded.
        /// </summary>
        public async static Task<WorkflowRows> GetFromIdxVisibleForAssociatesVisibleForGroupsAsync(Int32[] visibleForAssociates, Int32[] visibleForGroups, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await new IdxVisibleForAssociatesVisibleForGroups(visibleForAssociates, visibleForGroups).ToWorkflowRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Three Equal conditions joined with And, one for each array argument.
        /// </summary>
        public async static Task<WorkflowRows> GetFromIdxVisibleForAssociatesVisibleForGroupsRemoveFromFlowsAsync(Int32[] visibleForAssociates, Int32[] visibleForGroups, Int32[] removeFromFlows, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await new IdxVisibleForAssociatesVisibleForGroupsRemoveFromFlows(visibleForAssociates, visibleForGroups, removeFromFlows).ToWorkflowRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Four Equal conditions joined with And, one for each array argument.
        /// </summary>
        public async static Task<WorkflowRows> GetFromIdxVisibleForAssociatesVisibleForGroupsRemoveFromFlowsBlockListsAsync(Int32[] visibleForAssociates, Int32[] visibleForGroups, Int32[] removeFromFlows, Int32[] blockLists, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await new IdxVisibleForAssociatesVisibleForGroupsRemoveFromFlowsBlockLists(visibleForAssociates, visibleForGroups, removeFromFlows, blockLists).ToWorkflowRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads until ReadAsync returns false, building one WorkflowRow per reader row through
        /// WorkflowRow.GetFromReader with the given tableInfo; this method neither closes nor
        /// disposes the reader, and a reader with no rows gives an empty collection.
        /// </summary>
        public async static Task<WorkflowRows> GetFromReaderAsync(SoDataReader reader, WorkflowTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            var result = CreateNew()!;
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(WorkflowRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }


        // non virtual wrapppers on indexer, Add and Remove
        // Tell código analisys engine to ignore this
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
        public WorkflowRow this[int index]
        {
            get
            {
                // Casts the stored item, so a slot holding another row type throws
                // InvalidCastException.
                return (WorkflowRow)_innerList[index];
            }
        }

        // Tell código analisys engine to ignore this
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
        public new int Add(WorkflowRow row)
        {
            // Hides the base Add with a WorkflowRow-only signature and returns whatever base.Add
            // returns.
            return base.Add(row);
        }

        /// <summary>
        /// Rows are added one by one through base.Add, and this is returned so calls can be
        /// chained; a null sequence throws when the loop starts.
        /// </summary>
        public WorkflowRows AddRange(IEnumerable<WorkflowRow> rows)
        {
            foreach (var row in rows)
                base.Add(row);

            return this;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
        public WorkflowRow AddNew()
        {
            // Going through CreateChild means the index values are already on the row before it
            // joins the list.
            WorkflowRow row = (WorkflowRow)this.CreateChild();
            base.Add(row);
            return row;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
        public void Remove(WorkflowRow row)
        {
            base.Remove(row);
        }

        // Helpers
        protected override TableRowBase CreateChild()
        {
            // Sentries are taken off the row while the index writes its values and put back
            // afterwards, so the assignments in UpdateRow run with no sentries attached; with no
            // index the row is returned as the factory built it.
            WorkflowRow row = (WorkflowRow)ZenreTix.Factory.ClassFactory.Create(typeof(WorkflowRow));
            if (_idx != null)
            {
                SentryCollection tempSentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(tempSentries);
            }
            return row;
        }

        public WorkflowRow[] ToArray()
        {
        	// Produces a new WorkflowRow[] holding the rows in list order.
        	return (WorkflowRow[])_innerList.ToArray(typeof(WorkflowRow));
        }
        
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Writes the count, then at most the first five rows on their own lines, then a line
            // with "..." if more remain. Example: 7 rows give "7 :", five row lines and a "..."
            // line; 0 rows give just "0 :".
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

        // CLASSES

        [ExcludeFromCodeCoverage]
        public abstract class WorkflowRowsIdx : WorkflowRow.WorkflowRowIdxBase
        {
            /// <summary>
            /// Common base for every workflow index in this file, so each of them can be handed to
            /// the WorkflowRows constructor and used by CreateChild.
            /// </summary>
            protected WorkflowRowsIdx() : base()
            {
            }
        }

        /// <summary>
        /// Index on a single AssociateId value: it restricts the select to that value and stamps it
        /// onto new rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxAssociateId : WorkflowRows.WorkflowRowsIdx
        {
            private Int32 _associateId;
            public IdxAssociateId(Int32 associateId) : base()
            {
                _associateId = associateId;
            }

            // Properties
            public Int32 AssociateId
            {
                get
                {
                    return this._associateId;
                }
                set
                {
                    this._associateId = value;
                    // OnIndexChanged is raised only after the field is stored, and it is raised
                    // even when the same value is set again.
                    this.OnIndexChanged();
                }
            }

            /// <summary>
            /// The cast throws if a row of another table type is passed in.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (WorkflowRow)baseRow;
                row.AssociateId = this._associateId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The value is sent as a parameter rather than written into the SQL text.
                    return this.TableInfo.AssociateId.Equal(S.Parameter(_associateId));
                }
            }

        }

        /// <summary>
        /// Index on the VisibleForAssociates array. The array is kept by reference, so later
        /// changes to the caller's array alter both the restriction and stamped rows without
        /// raising OnIndexChanged.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxVisibleForAssociates : WorkflowRows.WorkflowRowsIdx
        {
            private Int32[] _visibleForAssociates;
            public IdxVisibleForAssociates(Int32[] visibleForAssociates) : base()
            {
                _visibleForAssociates = visibleForAssociates;
            }

            // Properties
            public Int32[] VisibleForAssociates
            {
                get
                {
                    return this._visibleForAssociates;
                }
                set
                {
                    this._visibleForAssociates = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (WorkflowRow)baseRow;
                // Each stamped row receives this same array reference, so all such rows share one
                // array with the index.
                row.VisibleForAssociates = this._visibleForAssociates;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The array is passed as a single parameter to one Equal comparison.
                    return this.TableInfo.VisibleForAssociates.Equal(S.Parameter(_visibleForAssociates));
                }
            }

        }

        /// <summary>
        /// Index on two array columns; a row matches only when both are equal, and both arrays are
        /// stamped onto new rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxVisibleForAssociatesVisibleForGroups : WorkflowRows.WorkflowRowsIdx
        {
            private Int32[] _visibleForAssociates;
            private Int32[] _visibleForGroups;
            public IdxVisibleForAssociatesVisibleForGroups(Int32[] visibleForAssociates, Int32[] visibleForGroups) : base()
            {
                _visibleForAssociates = visibleForAssociates;
                _visibleForGroups = visibleForGroups;
            }

            // Properties
            public Int32[] VisibleForAssociates
            {
                get
                {
                    return this._visibleForAssociates;
                }
                set
                {
                    this._visibleForAssociates = value;
                    this.OnIndexChanged();
                }
            }

            public Int32[] VisibleForGroups
            {
                get
                {
                    return this._visibleForGroups;
                }
                set
                {
                    this._visibleForGroups = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (WorkflowRow)baseRow;
                row.VisibleForAssociates = this._visibleForAssociates;
                row.VisibleForGroups = this._visibleForGroups;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The two Equal conditions are joined with And, so both columns must match.
                    return this.TableInfo.VisibleForAssociates.Equal(S.Parameter(_visibleForAssociates)).And(this.TableInfo.VisibleForGroups.Equal(S.Parameter(_visibleForGroups)));
                }
            }

        }

        /// <summary>
        /// Index on three array columns, all compared with Equal and joined with And; each array is
        /// kept and stamped by reference.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxVisibleForAssociatesVisibleForGroupsRemoveFromFlows : WorkflowRows.WorkflowRowsIdx
        {
            private Int32[] _visibleForAssociates;
            private Int32[] _visibleForGroups;
            private Int32[] _removeFromFlows;
            public IdxVisibleForAssociatesVisibleForGroupsRemoveFromFlows(Int32[] visibleForAssociates, Int32[] visibleForGroups, Int32[] removeFromFlows) : base()
            {
                _visibleForAssociates = visibleForAssociates;
                _visibleForGroups = visibleForGroups;
                _removeFromFlows = removeFromFlows;
            }

            // Properties
            public Int32[] VisibleForAssociates
            {
                get
                {
                    return this._visibleForAssociates;
                }
                set
                {
                    this._visibleForAssociates = value;
                    this.OnIndexChanged();
                }
            }

            public Int32[] VisibleForGroups
            {
                get
                {
                    return this._visibleForGroups;
                }
                set
                {
                    this._visibleForGroups = value;
                    this.OnIndexChanged();
                }
            }

            public Int32[] RemoveFromFlows
            {
                get
                {
                    return this._removeFromFlows;
                }
                set
                {
                    this._removeFromFlows = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (WorkflowRow)baseRow;
                row.VisibleForAssociates = this._visibleForAssociates;
                row.VisibleForGroups = this._visibleForGroups;
                row.RemoveFromFlows = this._removeFromFlows;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The conditions chain left to right, ((associates And groups) And
                    // removeFromFlows).
                    return this.TableInfo.VisibleForAssociates.Equal(S.Parameter(_visibleForAssociates)).And(this.TableInfo.VisibleForGroups.Equal(S.Parameter(_visibleForGroups))).And(this.TableInfo.RemoveFromFlows.Equal(S.Parameter(_removeFromFlows)));
                }
            }

        }
        
        /// <summary>
        /// Index on four array columns, all compared with Equal and joined with And; each array is
        /// kept and stamped by reference.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxVisibleForAssociatesVisibleForGroupsRemoveFromFlowsBlockLists : WorkflowRows.WorkflowRowsIdx
        {
            private Int32[] _visibleForAssociates;
            private Int32[] _visibleForGroups;
            private Int32[] _removeFromFlows;
            private Int32[] _blockLists;
            public IdxVisibleForAssociatesVisibleForGroupsRemoveFromFlowsBlockLists(Int32[] visibleForAssociates, Int32[] visibleForGroups, Int32[] removeFromFlows, Int32[] blockLists) : base()
            {
                _visibleForAssociates = visibleForAssociates;
                _visibleForGroups = visibleForGroups;
                _removeFromFlows = removeFromFlows;
                _blockLists = blockLists;
            }

            // Properties
            public Int32[] VisibleForAssociates
            {
                get
                {
                    return this._visibleForAssociates;
                }
                set
                {
                    this._visibleForAssociates = value;
                    this.OnIndexChanged();
                }
            }

            public Int32[] VisibleForGroups
            {
                get
                {
                    return this._visibleForGroups;
                }
                set
                {
                    this._visibleForGroups = value;
                    this.OnIndexChanged();
                }
            }

            public Int32[] RemoveFromFlows
            {
                get
                {
                    return this._removeFromFlows;
                }
                set
                {
                    this._removeFromFlows = value;
                    this.OnIndexChanged();
                }
            }

            public Int32[] BlockLists
            {
                get
                {
                    return this._blockLists;
                }
                set
                {
                    this._blockLists = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (WorkflowRow)baseRow;
                row.VisibleForAssociates = this._visibleForAssociates;
                row.VisibleForGroups = this._visibleForGroups;
                row.RemoveFromFlows = this._removeFromFlows;
                row.BlockLists = this._blockLists;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The chain extends the three-column form with a fourth And on BlockLists.
                    return this.TableInfo.VisibleForAssociates.Equal(S.Parameter(_visibleForAssociates)).And(this.TableInfo.VisibleForGroups.Equal(S.Parameter(_visibleForGroups))).And(this.TableInfo.RemoveFromFlows.Equal(S.Parameter(_removeFromFlows))).And(this.TableInfo.BlockLists.Equal(S.Parameter(_blockLists)));
                }
            }
        }

        /// <summary>
        /// Index whose restriction and ordering are supplied by the caller instead of fixed
        /// columns. UpdateRow does nothing here, so rows made by AddNew on a collection loaded this
        /// way get no values from the search. Unlike the fixed indexes, setting Restriction does
        /// not raise OnIndexChanged.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : WorkflowRows.WorkflowRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;
            public CustomSearch() : base()
            {
                // The ordering object is created once here and has no setter, so callers add sort
                // terms to this instance through the OrderBy property.
                _orderBy = PrivateSelect.CreateOrderBy();
            }


            // Methods
            public override void UpdateRow(TableRowBase row)
            {
            }

            // Properties
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Stays null until Restriction is set or RestrictionAnd or RestrictionOr is
                    // called.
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
                    return this._restriction;
                }
                set
                {
                    this._restriction = value;
                }
            }

            public OrderBy OrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// The first call on an empty restriction just stores rightHandSide; later calls wrap
            /// the existing one. Example: RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c)
            /// builds ((a Or b) And c), so the grouping follows call order and not operator
            /// precedence.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same seeding rule as RestrictionAnd, but joins with Or; a first call stores
            /// rightHandSide unchanged.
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
