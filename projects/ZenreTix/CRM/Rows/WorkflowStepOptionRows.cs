using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text;
using System.Threading;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public  class WorkflowStepOptionRows : TableRowsBase // DAL : Level 2
    {
        #pragma warning disable CS8632
        internal WorkflowStepOptionRows(WorkflowStepOptionRow.WorkflowStepOptionRowIdxBase? idx)
            : base(idx)
        {
        }
        #pragma warning restore CS8632

    #region Idx Classes

        [ExcludeFromCodeCoverage]
        public abstract class WorkflowStepOptionRowsIdx : WorkflowStepOptionRow.WorkflowStepOptionRowIdxBase
        {
            protected WorkflowStepOptionRowsIdx()
            { }
        }


        [ExcludeFromCodeCoverage]
        public sealed class IdxKeyId : WorkflowStepOptionRowsIdx
        {
            public IdxKeyId(Int32  keyId)
            {
                _keyId = keyId;
            }

            private Int32 _keyId;
            public Int32  KeyId
            { 
                get { return _keyId; } 
                set
                { 
                    _keyId = value; 
                    // Changing the key after construction notifies the base index, so cached state
                    // bound to the old value can react.
                    OnIndexChanged();
                } 
            }

            override public void UpdateRow(TableRowBase baseRow)
            {
                WorkflowStepOptionRow row = (WorkflowStepOptionRow)baseRow;
                row.KeyId = _keyId;
            }

            override protected Restriction InnerRestriction
            {
                get
                {
                    // The key is sent as a parameter rather than inlined into the SQL text.
                    return TableInfo.KeyId.Equal(S.Parameter(_keyId));                    
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : WorkflowStepOptionRowsIdx
        {
            public CustomSearch()
            {
                // Every search starts with an empty order-by that callers extend through the
                // OrderBy property. No setter exists, so the instance is fixed.
                _orderBy = PrivateSelect.CreateOrderBy();
            }            
            
            private Restriction? _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// A custom search has no single key to copy, so new rows created under it get no
            /// fields preset.
            /// </summary>
            override public void UpdateRow(TableRowBase row)
            {}
            
            override protected Restriction? InnerRestriction
            {
                get{   return _restriction;}
            }

            override protected OrderBy InnerOrderBy
            {    
                get {   return _orderBy;}
            }
            
            public Restriction? Restriction
            {
                get { return _restriction;}
                set { _restriction = value;}
            }
            
            public OrderBy OrderBy
            {
                get { return _orderBy;}
            }
            
            /// <summary>
            /// When no restriction exists yet, the first call simply adopts the right-hand side.
            /// Later calls combine with AND. RestrictionOr follows the same pattern with OR.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else 
                    _restriction = _restriction.And(rightHandSide);
            }
            
            public void RestrictionOr (Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else 
                    _restriction = _restriction.Or (rightHandSide);
            }            
        }

    #endregion Idx Classes

        // Row methods

        public void ForEach(Action<WorkflowStepOptionRow> whatToDo)
        {
            foreach (WorkflowStepOptionRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Returns the first match in list order, or null if nothing matches or the collection is
        /// empty.
        /// </summary>
        public WorkflowStepOptionRow? Find(Predicate<WorkflowStepOptionRow> condition)
        {
            foreach (WorkflowStepOptionRow row in _innerList)
                if (condition(row))
                    return row;

            return null;
        }

        /// <summary>
        /// The matching rows are added to a new collection made through the factory. The same row
        /// objects are shared, not copied.
        /// </summary>
        public WorkflowStepOptionRows FindAll(Predicate<WorkflowStepOptionRow> condition)
        {
            WorkflowStepOptionRows result = CreateNew();
            foreach (WorkflowStepOptionRow row in _innerList)
                if (condition(row))
                    result.Add(row);

            return result;
        }

        public static WorkflowStepOptionRows CreateNew()
        {
            // Creation goes through the class factory so that a registered subclass can be
            // substituted. The result must be castable to this type.
            return (WorkflowStepOptionRows)ClassFactory.Create(typeof(WorkflowStepOptionRows));
        }

        public static async Task<WorkflowStepOptionRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToWorkflowStepOptionRowsAsync(cancellationToken);
        }

        public static async Task<WorkflowStepOptionRows> GetFromIdxKeyIdAsync(Int32 keyId, CancellationToken cancellationToken = default)
        {
            return await (new IdxKeyId(keyId)).ToWorkflowStepOptionRowsAsync(cancellationToken);
        }

        public static async Task<WorkflowStepOptionRows> GetFromReaderAsync(SoDataReader reader, WorkflowStepOptionTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            WorkflowStepOptionRows result = CreateNew();
            // The reader is consumed until it is exhausted. Rows are added in reader order.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(WorkflowStepOptionRow.GetFromReader(reader, tableInfo));
            }           
            return result;
        }        

        public WorkflowStepOptionRow this[int index]
        {
            get { return ((WorkflowStepOptionRow)_innerList[index]);}
        }


        /// <summary>
        /// Adds a row to the collection.
        /// </summary>
        public int Add(WorkflowStepOptionRow row)
        {     
            return base.Add(row);
        }
        
        /// <summary>
        /// A very fast Add, unless there exists an Idx on this collection, in which case it is slower.
        /// Because no check is performed if the row being added duplicates a row that is already present, 
        /// only call this method in cases where you know that the row does not already exist.
        /// </summary> 
        public WorkflowStepOptionRows AddRange(IEnumerable<WorkflowStepOptionRow> rows)
        {
            // Each row goes through Add individually, so any index handling in the base Add still
            // runs for every row.
            foreach (WorkflowStepOptionRow row in rows)
                Add(row);

            return this;
        }

        /// <summary>
        /// Creates a new row and adds it to the collection.
        /// All cached indices will work with the version of the new row.
        /// </summary>
        #pragma warning disable CS8603
        public new WorkflowStepOptionRow AddNew()
        {
            // CreateChild already applies the index keys, so the row is added with those values in
            // place.
            WorkflowStepOptionRow row = (WorkflowStepOptionRow)CreateChild();
            base.Add(row);
            return row;
        }
        #pragma warning restore CS8603

        /// <summary>
        /// Removes a row from the collection, but does not delete it from the database. The row is however
        /// marked as DELETED.        
        /// When using a different Sentry object for an existing row, you need to remove it first. 
        /// After all modifications have been made correctly, you can call Add. 
        /// Example:
        /// categoryRow.Remove();
        ///    categoryRow.Sentry = categoryRow.TableInfo.SentryFactory.CreateWriterSentry();
        /// categories.Add();
        /// </summary>
        public void Remove(WorkflowStepOptionRow row)
        {
            base.Remove(row);
        }

        #region IOC and pragmas

        /// <summary>
        /// Creates a new row, but does not add it to the collection (use AddNew() if needed).         
        /// Registers the row with any relevant collection of the parent row's collections. (Collections already existing on the Parent Row)
        /// </summary>
        #pragma warning disable CS8603
        protected override TableRowBase CreateChild()
        {
            WorkflowStepOptionRow row = (WorkflowStepOptionRow)ClassFactory.Create(typeof(WorkflowStepOptionRow));
            #pragma warning restore CS8603
            // A collection created from an index stamps the index's key values onto each new
            // child. For example, IdxKeyId sets KeyId on the row.
            if (_idx != null)
            {   //Any existing Sentries from sql instantiation are removed, to make the rows Dirty after idx.UpdateRow(row).
                SentryCollection removedSentries = RemoveSentriesFrom(row); 
                _idx.UpdateRow(row);
                row.Sentries.Add(removedSentries);
            }

            return row;
        }
        #endregion

        #region Casts

        public WorkflowStepOptionRow[] ToArray()
        {
            // Throws if the inner list holds an object that is not a WorkflowStepOptionRow.
            return (WorkflowStepOptionRow[])_innerList.ToArray(typeof(WorkflowStepOptionRow));
        }
        #endregion

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five rows are listed, with an ellipsis after them when more exist. For
            // example, 8 rows print "8 :", five lines, then "...".
            for (int idx = 0; idx < Math.Min(5, Count); idx++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[idx].ToString());

            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }
    }
}
