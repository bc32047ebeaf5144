using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Text;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Tools;
using ZenreTix.Factory;


namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Content for table SLink.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SLinkRows : TableRowsBase
    {
        /// <summary>
        /// Built with the index used to load it, which CreateChild later uses to fill key fields on
        /// new rows.
        /// </summary>
        internal SLinkRows(SLinkRow.SLinkRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Performs the given action on all rows in this collection.
        /// </summary>
        public void ForEach(Action<SLinkRow> whatToDo)
        {
            // The action must not add or remove rows in this collection while it runs, since that
            // changes the list being enumerated.
            foreach (SLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first row, in the collection, matching some condition.
        /// </summary>
        public SLinkRow Find(Predicate<SLinkRow> condition)
        {
            // Rows are checked in collection order, so the first match by position is returned.
            foreach (SLinkRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            // Null means no row matched or the collection is empty.
            return null;
        }

        /// <summary>
        /// Returns all rows matching a condition in a new collection.
        /// </summary>
        public SLinkRows FindAll(Predicate<SLinkRow> condition)
        {
            // The result is a separate collection holding the same row objects, so changes to a
            // row show in both collections.
            SLinkRows result = CreateNew();
            foreach (SLinkRow row in _innerList)
            {
                if (condition(row))
                    result.Add(row);
            }
            return result;
        }

        /// <summary>
        /// Creates a new SLinkRows.
        /// </summary>
        public static SLinkRows CreateNew()
        {
            // Created through the class factory rather than with new, so a registered replacement
            // type is returned; the cast fails if the factory gives back something that is not
            // SLinkRows.
            return (SLinkRows)ClassFactory.Create(typeof(SLinkRows));
        }

        #region Finders
        /// <summary>
        /// Performs a custom search in table SLink and returns the result in a strongly typed collection.
        /// </summary>
        /// <param name="query">the search criteria contained in a CustomSearch</param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Runs the query with the caller's restriction and order by; a null restriction is
            // passed through as built.
            return await query.ToSLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Finds rows in table SLink matching criteria.
        /// </summary>
        /// <param name="scriptId"></param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromIdxScriptIdAsync(int scriptId, CancellationToken cancellationToken = default)
        {
            // Every finder below builds a one-column index and returns all rows whose column
            // equals the given value, an empty collection when none match.
            return await new IdxScriptId(scriptId).ToSLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Finds rows in table SLink matching criteria.
        /// </summary>
        /// <param name="ticketCategory"></param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromIdxTicketCategoryAsync(int ticketCategory, CancellationToken cancellationToken = default)
        {
            return await new IdxTicketCategory(ticketCategory).ToSLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Finds rows in table SLink matching criteria.
        /// </summary>
        /// <param name="ticketPriority"></param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromIdxTicketPriorityAsync(int ticketPriority, CancellationToken cancellationToken = default)
        {
            return await new IdxTicketPriority(ticketPriority).ToSLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Finds rows in table SLink matching criteria.
        /// </summary>
        /// <param name="ticketOwnedBy"></param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromIdxTicketOwnedByAsync(int ticketOwnedBy, CancellationToken cancellationToken = default)
        {
            return await new IdxTicketOwnedBy(ticketOwnedBy).ToSLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Finds rows in table SLink matching criteria.
        /// </summary>
        /// <param name="removeFromSelection"></param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromIdxRemoveFromSelectionAsync(int removeFromSelection, CancellationToken cancellationToken = default)
        {
            return await new IdxRemoveFromSelection(removeFromSelection).ToSLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Finds rows in table SLink matching criteria.
        /// </summary>
        /// <param name="addToSelection"></param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromIdxAddToSelectionAsync(int addToSelection, CancellationToken cancellationToken = default)
        {
            return await new IdxAddToSelection(addToSelection).ToSLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Finds rows in table SLink matching criteria.
        /// </summary>
        /// <param name="addContactInterest"></param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromIdxAddContactInterestAsync(int addContactInterest, CancellationToken cancellationToken = default)
        {
            return await new IdxAddContactInterest(addContactInterest).ToSLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Finds rows in table SLink matching criteria.
        /// </summary>
        /// <param name="removeContactInterest"></param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromIdxRemoveContactInterestAsync(int removeContactInterest, CancellationToken cancellationToken = default)
        {
            return await new IdxRemoveContactInterest(removeContactInterest).ToSLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Finds rows in table SLink matching criteria.
        /// </summary>
        /// <param name="addPersonInterest"></param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromIdxAddPersonInterestAsync(int addPersonInterest, CancellationToken cancellationToken = default)
        {
            return await new IdxAddPersonInterest(addPersonInterest).ToSLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Finds rows in table SLink matching criteria.
        /// </summary>
        /// <param name="removePersonInterest"></param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromIdxRemovePersonInterestAsync(int removePersonInterest, CancellationToken cancellationToken = default)
        {
            return await new IdxRemovePersonInterest(removePersonInterest).ToSLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Finds rows in table SLink matching criteria.
        /// </summary>
        /// <param name="addContactSelection"></param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromIdxAddContactSelectionAsync(int addContactSelection, CancellationToken cancellationToken = default)
        {
            return await new IdxAddContactSelection(addContactSelection).ToSLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Finds rows in table SLink matching criteria.
        /// </summary>
        /// <param name="removeContactSelection"></param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromIdxRemoveContactSelectionAsync(int removeContactSelection, CancellationToken cancellationToken = default)
        {
            return await new IdxRemoveContactSelection(removeContactSelection).ToSLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Finds rows in table SLink matching criteria.
        /// </summary>
        /// <param name="addProject"></param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromIdxAddProjectAsync(int addProject, CancellationToken cancellationToken = default)
        {
            return await new IdxAddProject(addProject).ToSLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Finds rows in table SLink matching criteria.
        /// </summary>
        /// <param name="removeProject"></param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromIdxRemoveProjectAsync(int removeProject, CancellationToken cancellationToken = default)
        {
            return await new IdxRemoveProject(removeProject).ToSLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Finds rows in table SLink matching criteria.
        /// </summary>
        /// <param name="taskIdx"></param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromIdxTaskIdxAsync(int taskIdx, CancellationToken cancellationToken = default)
        {
            return await new IdxTaskIdx(taskIdx).ToSLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Finds rows in table SLink matching criteria.
        /// </summary>
        /// <param name="taskAssociateId"></param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromIdxTaskAssociateIdAsync(int taskAssociateId, CancellationToken cancellationToken = default)
        {
            return await new IdxTaskAssociateId(taskAssociateId).ToSLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Finds rows in table SLink matching criteria.
        /// </summary>
        /// <param name="taskCreatingAssociateId"></param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromIdxTaskCreatingAssociateIdAsync(int taskCreatingAssociateId, CancellationToken cancellationToken = default)
        {
            return await new IdxTaskCreatingAssociateId(taskCreatingAssociateId).ToSLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Finds rows in table SLink matching criteria.
        /// </summary>
        /// <param name="taskProject"></param>
        /// <param name="cancellationToken">Cancellation Token for controlling Async operation (optional)</param>
        public static async Task<SLinkRows> GetFromIdxTaskProjectAsync(int taskProject, CancellationToken cancellationToken = default)
        {
            return await new IdxTaskProject(taskProject).ToSLinkRowsAsync(cancellationToken);
        }

        #endregion

        /// <summary>
        /// Reads until the reader is exhausted and adds one row per record, so an empty reader
        /// yields an empty collection, never null. The reader is left open and its position is
        /// advanced to the end.
        /// </summary>
        public static async Task<SLinkRows> GetFromReaderAsync(SoDataReader reader, SLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            // The collection is made through the class factory, so its type may be a registered
            // subclass of SLinkRows.
            SLinkRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
                result.Add(SLinkRow.GetFromReader(reader, tableInfo));
            return result;
        }

        /// <summary>
        /// Returns the row at the given position.
        /// </summary>
        public SLinkRow this[int index]
        {
            get
            {
                // Throws for an index below zero or at or past Count; the cast assumes only
                // SLinkRow objects were added.
                return (SLinkRow)_innerList[index];
            }
        }

        /// <summary>
        /// Adds a row to this collection.
        /// </summary>
        public int Add(SLinkRow row)
        {
            // Returns the position given by the base class for the added row.
            return base.Add(row);
        }

        /// <summary>
        /// Adds multiple rows to this collection.
        /// </summary>
        public SLinkRows AddRange(System.Collections.Generic.IEnumerable<SLinkRow> rows)
        {
            // Adds each row in the order given and returns this collection so calls can be
            // chained; rows already present are added again.
            foreach (SLinkRow row in rows)
                base.Add(row);
            return this;
        }

        /// <summary>
        /// Creates a new row and adds it to this collection.
        /// </summary>
        public SLinkRow AddNew()
        {
            // The new row is created with the index key values already set, then added, and
            // returned so the caller can fill the other fields.
            SLinkRow row = (SLinkRow)CreateChild();
            Add(row);
            return row;
        }

        /// <summary>
        /// Removes a row from this collection.
        /// </summary>
        public void Remove(SLinkRow row)
        {
            // Only this collection's reference to the row is removed; the row object itself is not
            // changed here.
            base.Remove(row);
        }

        /// <summary>
        /// Creates a child row to a table row.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            SLinkRow row = (SLinkRow)ClassFactory.Create(typeof(SLinkRow));
            // With no index, the row keeps the values the factory gave it; with an index, every
            // key field the index holds is copied onto the row, so new rows fall within the same
            // filter the collection was loaded with.
            if(_idx != null)
            {
              // A new row's sentries are taken off before the index writes its key values onto it,
              // then put back, so setting the key fields here does not count as a user edit on the
              // row.
              SentryCollection sentries = RemoveSentriesFrom(row);
              // For a CustomSearch index this does nothing, since its UpdateRow is empty, so rows
              // added under a custom search keep factory values.
              _idx.UpdateRow(row);
              // Sentries must go back after UpdateRow, not before; in the other order the key
              // assignments would be seen by the sentries.
              row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>
        /// Converts the collection to a typesafe array.
        /// </summary>
        public SLinkRow[] ToArray()
        {
            // Copies into a new array; later changes to the collection do not change the array,
            // but the rows are shared.
            return (SLinkRow[])_innerList.ToArray(typeof(SLinkRow));

        }

        /// <summary>
        /// Returns a debug string about the first elements in the collection.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            // Starts with the total count, then lists at most the first five rows; with 12 rows
            // the output is "12 :", five row lines and a final "...".
            result.AppendFormat("{0} :", Count);
            for(int i = 0; i < Math.Min(5, Count); i++)
            {
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            // The trailing "..." marks that rows past the fifth were left out.
            if(Count > 5) result.AppendFormat("{0}...", Environment.NewLine);
            return result.ToString();
        }

        #region Indexes

        /// <summary>
        /// The index structure for a SLinkRows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SLinkRowsIdx : SLinkRow.SLinkRowIdxBase
        {
            /// <summary>
            /// Constructor only for inheriting indexes.
            /// </summary>
            protected SLinkRowsIdx()
            {
            }
        }

        /// <summary>
        /// Index on one column with an equality filter; each Idx class below follows the same shape
        /// for a different column.
        /// </summary>
        [ExcludeFromCodeCoverage]
        
public sealed class IdxScriptId : SLinkRowsIdx
{
            /// <summary>
            /// Definition of an structure containing parameter values for a filter.
            /// </summary>        
            private int _scriptId;
        
            /// <summary>
            /// Constructor for the index. The fields with Idx of the instance are inited.
            /// </summary>
            /// <param name="scriptId">key value for IdxScriptId</param>
            public IdxScriptId(int scriptId)
            {
                _scriptId = scriptId;
            }
        
            /// <summary>
            /// Property for the parameter key value for ScriptId.
            /// </summary>
            public int ScriptId
            {
                get
                {
                    return _scriptId;
                }
                set
                {
                    _scriptId = value;
                    // Raised after the field is stored, so anything reacting to the change reads
                    // the new key value.
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets the key fields on a row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SLinkRow)baseRow).ScriptId = _scriptId;
            }
        
            /// <summary>
            /// The restriction built in the index for the mapper.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // The key goes in as a parameter rather than text in the SQL; the same pattern
                    // holds for every Idx class below.
                    return TableInfo.ScriptId.Equal(S.Parameter(_scriptId));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        
public sealed class IdxTicketCategory : SLinkRowsIdx
{
            /// <summary>
            /// Definition of an structure containing parameter values for a filter.
            /// </summary>        
            private int _ticketCategory;
        
            /// <summary>
            /// Constructor for the index. The fields with Idx of the instance are inited.
            /// </summary>
            /// <param name="ticketCategory">key value for IdxTicketCategory</param>
            public IdxTicketCategory(int ticketCategory)
            {
                _ticketCategory = ticketCategory;
            }
        
            /// <summary>
            /// Property for the parameter key value for TicketCategory.
            /// </summary>
            public int TicketCategory
            {
                get
                {
                    return _ticketCategory;
                }
                set
                {
                    _ticketCategory = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets the key fields on a row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SLinkRow)baseRow).TicketCategory = _ticketCategory;
            }
        
            /// <summary>
            /// The restriction built in the index for the mapper.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.TicketCategory.Equal(S.Parameter(_ticketCategory));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        
public sealed class IdxTicketPriority : SLinkRowsIdx
{
            /// <summary>
            /// Definition of an structure containing parameter values for a filter.
            /// </summary>        
            private int _ticketPriority;
        
            /// <summary>
            /// Constructor for the index. The fields with Idx of the instance are inited.
            /// </summary>
            /// <param name="ticketPriority">key value for IdxTicketPriority</param>
            public IdxTicketPriority(int ticketPriority)
            {
                _ticketPriority = ticketPriority;
            }
        
            /// <summary>
            /// Property for the parameter key value for TicketPriority.
            /// </summary>
            public int TicketPriority
            {
                get
                {
                    return _ticketPriority;
                }
                set
                {
                    _ticketPriority = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets the key fields on a row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SLinkRow)baseRow).TicketPriority = _ticketPriority;
            }
        
            /// <summary>
            /// The restriction built in the index for the mapper.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.TicketPriority.Equal(S.Parameter(_ticketPriority));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        
public sealed class IdxTicketOwnedBy : SLinkRowsIdx
{
            /// <summary>
            /// Definition of an structure containing parameter values for a filter.
            /// </summary>        
            private int _ticketOwnedBy;
        
            /// <summary>
            /// Constructor for the index. The fields with Idx of the instance are inited.
            /// </summary>
            /// <param name="ticketOwnedBy">key value for IdxTicketOwnedBy</param>
            public IdxTicketOwnedBy(int ticketOwnedBy)
            {
                _ticketOwnedBy = ticketOwnedBy;
            }
        
            /// <summary>
            /// Property for the parameter key value for TicketOwnedBy.
            /// </summary>
            public int TicketOwnedBy
            {
                get
                {
                    return _ticketOwnedBy;
                }
                set
                {
                    _ticketOwnedBy = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets the key fields on a row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SLinkRow)baseRow).TicketOwnedBy = _ticketOwnedBy;
            }
        
            /// <summary>
            /// The restriction built in the index for the mapper.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.TicketOwnedBy.Equal(S.Parameter(_ticketOwnedBy));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        
public sealed class IdxRemoveFromSelection : SLinkRowsIdx
{
            /// <summary>
            /// Definition of an structure containing parameter values for a filter.
            /// </summary>        
            private int _removeFromSelection;
        
            /// <summary>
            /// Constructor for the index. The fields with Idx of the instance are inited.
            /// </summary>
            /// <param name="removeFromSelection">key value for IdxRemoveFromSelection</param>
            public IdxRemoveFromSelection(int removeFromSelection)
            {
                _removeFromSelection = removeFromSelection;
            }
        
            /// <summary>
            /// Property for the parameter key value for RemoveFromSelection.
            /// </summary>
            public int RemoveFromSelection
            {
                get
                {
                    return _removeFromSelection;
                }
                set
                {
                    _removeFromSelection = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets the key fields on a row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SLinkRow)baseRow).RemoveFromSelection = _removeFromSelection;
            }
        
            /// <summary>
            /// The restriction built in the index for the mapper.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.RemoveFromSelection.Equal(S.Parameter(_removeFromSelection));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        
public sealed class IdxAddToSelection : SLinkRowsIdx
{
            /// <summary>
            /// Definition of an structure containing parameter values for a filter.
            /// </summary>        
            private int _addToSelection;
        
            /// <summary>
            /// Constructor for the index. The fields with Idx of the instance are inited.
            /// </summary>
            /// <param name="addToSelection">key value for IdxAddToSelection</param>
            public IdxAddToSelection(int addToSelection)
            {
                _addToSelection = addToSelection;
            }
        
            /// <summary>
            /// Property for the parameter key value for AddToSelection.
            /// </summary>
            public int AddToSelection
            {
                get
                {
                    return _addToSelection;
                }
                set
                {
                    _addToSelection = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets the key fields on a row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SLinkRow)baseRow).AddToSelection = _addToSelection;
            }
        
            /// <summary>
            /// The restriction built in the index for the mapper.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.AddToSelection.Equal(S.Parameter(_addToSelection));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        
public sealed class IdxAddContactInterest : SLinkRowsIdx
{
            /// <summary>
            /// Definition of an structure containing parameter values for a filter.
            /// </summary>        
            private int _addContactInterest;
        
            /// <summary>
            /// Constructor for the index. The fields with Idx of the instance are inited.
            /// </summary>
            /// <param name="addContactInterest">key value for IdxAddContactInterest</param>
            public IdxAddContactInterest(int addContactInterest)
            {
                _addContactInterest = addContactInterest;
            }
        
            /// <summary>
            /// Property for the parameter key value for AddContactInterest.
            /// </summary>
            public int AddContactInterest
            {
                get
                {
                    return _addContactInterest;
                }
                set
                {
                    _addContactInterest = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets the key fields on a row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SLinkRow)baseRow).AddContactInterest = _addContactInterest;
            }
        
            /// <summary>
            /// The restriction built in the index for the mapper.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.AddContactInterest.Equal(S.Parameter(_addContactInterest));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        
public sealed class IdxRemoveContactInterest : SLinkRowsIdx
{
            /// <summary>
            /// Definition of an structure containing parameter values for a filter.
            /// </summary>        
            private int _removeContactInterest;
        
            /// <summary>
            /// Constructor for the index. The fields with Idx of the instance are inited.
            /// </summary>
            /// <param name="removeContactInterest">key value for IdxRemoveContactInterest</param>
            public IdxRemoveContactInterest(int removeContactInterest)
            {
                _removeContactInterest = removeContactInterest;
            }
        
            /// <summary>
            /// Property for the parameter key value for RemoveContactInterest.
            /// </summary>
            public int RemoveContactInterest
            {
                get
                {
                    return _removeContactInterest;
                }
                set
                {
                    _removeContactInterest = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets the key fields on a row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SLinkRow)baseRow).RemoveContactInterest = _removeContactInterest;
            }
        
            /// <summary>
            /// The restriction built in the index for the mapper.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.RemoveContactInterest.Equal(S.Parameter(_removeContactInterest));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        
public sealed class IdxAddPersonInterest : SLinkRowsIdx
{
            /// <summary>
            /// Definition of an structure containing parameter values for a filter.
            /// </summary>        
            private int _addPersonInterest;
        
            /// <summary>
            /// Constructor for the index. The fields with Idx of the instance are inited.
            /// </summary>
            /// <param name="addPersonInterest">key value for IdxAddPersonInterest</param>
            public IdxAddPersonInterest(int addPersonInterest)
            {
                _addPersonInterest = addPersonInterest;
            }
        
            /// <summary>
            /// Property for the parameter key value for AddPersonInterest.
            /// </summary>
            public int AddPersonInterest
            {
                get
                {
                    return _addPersonInterest;
                }
                set
                {
                    _addPersonInterest = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets the key fields on a row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SLinkRow)baseRow).AddPersonInterest = _addPersonInterest;
            }
        
            /// <summary>
            /// The restriction built in the index for the mapper.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.AddPersonInterest.Equal(S.Parameter(_addPersonInterest));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        
public sealed class IdxRemovePersonInterest : SLinkRowsIdx
{
            /// <summary>
            /// Definition of an structure containing parameter values for a filter.
            /// </summary>        
            private int _removePersonInterest;
        
            /// <summary>
            /// Constructor for the index. The fields with Idx of the instance are inited.
            /// </summary>
            /// <param name="removePersonInterest">key value for IdxRemovePersonInterest</param>
            public IdxRemovePersonInterest(int removePersonInterest)
            {
                _removePersonInterest = removePersonInterest;
            }
        
            /// <summary>
            /// Property for the parameter key value for RemovePersonInterest.
            /// </summary>
            public int RemovePersonInterest
            {
                get
                {
                    return _removePersonInterest;
                }
                set
                {
                    _removePersonInterest = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets the key fields on a row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SLinkRow)baseRow).RemovePersonInterest = _removePersonInterest;
            }
        
            /// <summary>
            /// The restriction built in the index for the mapper.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.RemovePersonInterest.Equal(S.Parameter(_removePersonInterest));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        
public sealed class IdxAddContactSelection : SLinkRowsIdx
{
            /// <summary>
            /// Definition of an structure containing parameter values for a filter.
            /// </summary>        
            private int _addContactSelection;
        
            /// <summary>
            /// Constructor for the index. The fields with Idx of the instance are inited.
            /// </summary>
            /// <param name="addContactSelection">key value for IdxAddContactSelection</param>
            public IdxAddContactSelection(int addContactSelection)
            {
                _addContactSelection = addContactSelection;
            }
        
            /// <summary>
            /// Property for the parameter key value for AddContactSelection.
            /// </summary>
            public int AddContactSelection
            {
                get
                {
                    return _addContactSelection;
                }
                set
                {
                    _addContactSelection = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets the key fields on a row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SLinkRow)baseRow).AddContactSelection = _addContactSelection;
            }
        
            /// <summary>
            /// The restriction built in the index for the mapper.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.AddContactSelection.Equal(S.Parameter(_addContactSelection));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        
public sealed class IdxRemoveContactSelection : SLinkRowsIdx
{
            /// <summary>
            /// Definition of an structure containing parameter values for a filter.
            /// </summary>        
            private int _removeContactSelection;
        
            /// <summary>
            /// Constructor for the index. The fields with Idx of the instance are inited.
            /// </summary>
            /// <param name="removeContactSelection">key value for IdxRemoveContactSelection</param>
            public IdxRemoveContactSelection(int removeContactSelection)
            {
                _removeContactSelection = removeContactSelection;
            }
        
            /// <summary>
            /// Property for the parameter key value for RemoveContactSelection.
            /// </summary>
            public int RemoveContactSelection
            {
                get
                {
                    return _removeContactSelection;
                }
                set
                {
                    _removeContactSelection = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets the key fields on a row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SLinkRow)baseRow).RemoveContactSelection = _removeContactSelection;
            }
        
            /// <summary>
            /// The restriction built in the index for the mapper.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.RemoveContactSelection.Equal(S.Parameter(_removeContactSelection));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        
public sealed class IdxAddProject : SLinkRowsIdx
{
            /// <summary>
            /// Definition of an structure containing parameter values for a filter.
            /// </summary>        
            private int _addProject;
        
            /// <summary>
            /// Constructor for the index. The fields with Idx of the instance are inited.
            /// </summary>
            /// <param name="addProject">key value for IdxAddProject</param>
            public IdxAddProject(int addProject)
            {
                _addProject = addProject;
            }
        
            /// <summary>
            /// Property for the parameter key value for AddProject.
            /// </summary>
            public int AddProject
            {
                get
                {
                    return _addProject;
                }
                set
                {
                    _addProject = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets the key fields on a row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SLinkRow)baseRow).AddProject = _addProject;
            }
        
            /// <summary>
            /// The restriction built in the index for the mapper.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.AddProject.Equal(S.Parameter(_addProject));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        
public sealed class IdxRemoveProject : SLinkRowsIdx
{
            /// <summary>
            /// Definition of an structure containing parameter values for a filter.
            /// </summary>        
            private int _removeProject;
        
            /// <summary>
            /// Constructor for the index. The fields with Idx of the instance are inited.
            /// </summary>
            /// <param name="removeProject">key value for IdxRemoveProject</param>
            public IdxRemoveProject(int removeProject)
            {
                _removeProject = removeProject;
            }
        
            /// <summary>
            /// Property for the parameter key value for RemoveProject.
            /// </summary>
            public int RemoveProject
            {
                get
                {
                    return _removeProject;
                }
                set
                {
                    _removeProject = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets the key fields on a row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SLinkRow)baseRow).RemoveProject = _removeProject;
            }
        
            /// <summary>
            /// The restriction built in the index for the mapper.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.RemoveProject.Equal(S.Parameter(_removeProject));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        
public sealed class IdxTaskIdx : SLinkRowsIdx
{
            /// <summary>
            /// Definition of an structure containing parameter values for a filter.
            /// </summary>        
            private int _taskIdx;
        
            /// <summary>
            /// Constructor for the index. The fields with Idx of the instance are inited.
            /// </summary>
            /// <param name="taskIdx">key value for IdxTaskIdx</param>
            public IdxTaskIdx(int taskIdx)
            {
                _taskIdx = taskIdx;
            }
        
            /// <summary>
            /// Property for the parameter key value for TaskIdx.
            /// </summary>
            public int TaskIdx
            {
                get
                {
                    return _taskIdx;
                }
                set
                {
                    _taskIdx = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets the key fields on a row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SLinkRow)baseRow).TaskIdx = _taskIdx;
            }
        
            /// <summary>
            /// The restriction built in the index for the mapper.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.TaskIdx.Equal(S.Parameter(_taskIdx));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        
public sealed class IdxTaskAssociateId : SLinkRowsIdx
{
            /// <summary>
            /// Definition of an structure containing parameter values for a filter.
            /// </summary>        
            private int _taskAssociateId;
        
            /// <summary>
            /// Constructor for the index. The fields with Idx of the instance are inited.
            /// </summary>
            /// <param name="taskAssociateId">key value for IdxTaskAssociateId</param>
            public IdxTaskAssociateId(int taskAssociateId)
            {
                _taskAssociateId = taskAssociateId;
            }
        
            /// <summary>
            /// Property for the parameter key value for TaskAssociateId.
            /// </summary>
            public int TaskAssociateId
            {
                get
                {
                    return _taskAssociateId;
                }
                set
                {
                    _taskAssociateId = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets the key fields on a row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SLinkRow)baseRow).TaskAssociateId = _taskAssociateId;
            }
        
            /// <summary>
            /// The restriction built in the index for the mapper.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.TaskAssociateId.Equal(S.Parameter(_taskAssociateId));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        
public sealed class IdxTaskCreatingAssociateId : SLinkRowsIdx
{
            /// <summary>
            /// Definition of an structure containing parameter values for a filter.
            /// </summary>        
            private int _taskCreatingAssociateId;
        
            /// <summary>
            /// Constructor for the index. The fields with Idx of the instance are inited.
            /// </summary>
            /// <param name="taskCreatingAssociateId">key value for IdxTaskCreatingAssociateId</param>
            public IdxTaskCreatingAssociateId(int taskCreatingAssociateId)
            {
                _taskCreatingAssociateId = taskCreatingAssociateId;
            }
        
            /// <summary>
            /// Property for the parameter key value for TaskCreatingAssociateId.
            /// </summary>
            public int TaskCreatingAssociateId
            {
                get
                {
                    return _taskCreatingAssociateId;
                }
                set
                {
                    _taskCreatingAssociateId = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets the key fields on a row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SLinkRow)baseRow).TaskCreatingAssociateId = _taskCreatingAssociateId;
            }
        
            /// <summary>
            /// The restriction built in the index for the mapper.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.TaskCreatingAssociateId.Equal(S.Parameter(_taskCreatingAssociateId));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        
public sealed class IdxTaskProject : SLinkRowsIdx
{
            /// <summary>
            /// Definition of an structure containing parameter values for a filter.
            /// </summary>        
            private int _taskProject;
        
            /// <summary>
            /// Constructor for the index. The fields with Idx of the instance are inited.
            /// </summary>
            /// <param name="taskProject">key value for IdxTaskProject</param>
            public IdxTaskProject(int taskProject)
            {
                _taskProject = taskProject;
            }
        
            /// <summary>
            /// Property for the parameter key value for TaskProject.
            /// </summary>
            public int TaskProject
            {
                get
                {
                    return _taskProject;
                }
                set
                {
                    _taskProject = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets the key fields on a row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SLinkRow)baseRow).TaskProject = _taskProject;
            }
        
            /// <summary>
            /// The restriction built in the index for the mapper.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.TaskProject.Equal(S.Parameter(_taskProject));
                }
            }
        }
    
        /// <summary>
        /// Index whose WHERE and ORDER BY are given by the caller instead of one key column, so it
        /// cannot copy key values onto new rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        
public sealed class CustomSearch : SLinkRowsIdx
{
          /// <summary>
          /// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called;
          /// InnerRestriction then returns null.
          /// </summary>
          private ZenreTix.Data.SQL.Restriction _restriction;        
          private ZenreTix.Data.SQL.OrderBy _orderBy;        
          /// <summary>
          /// Constructor for custom search.
          /// </summary>
          public CustomSearch() : base()
          {
        		// The order by is created once here and only exposed through a getter, so callers
        		// add sort columns to this instance rather than replacing it.
        		_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();          
          }
          
          /// <summary>
          /// Updates the row with values for this search.
          /// </summary>
          /// <param name="row">the row to update</param>
          public override void UpdateRow(TableRowBase row)
          {
            // Not possible due to custom search.
          }
          
          /// <summary>
          /// Returns the WHERE clause in this object.
          /// </summary>
          protected override ZenreTix.Data.SQL.Restriction InnerRestriction
          {
            get
            {
              return _restriction;
            }
          }
          
          /// <summary>
          /// Returns the ORDER BY clause in this object.
          /// </summary>
          protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
          {
            get
            {
              return _orderBy;
            }
          }
          
          /// <summary>
          /// Gets or sets the restriction for custom search.
          /// </summary>
          public ZenreTix.Data.SQL.Restriction Restriction
          {
            get
            {
              return _restriction;
            }
            set
            {
              // Setting the restriction replaces anything built up by earlier RestrictionAnd or
              // RestrictionOr calls; unlike the key properties of the Idx classes, no
              // OnIndexChanged is raised here.
              _restriction = value;
            }
          }
          
          /// <summary>
          /// Gets the order by for custom search.
          /// </summary>
          public ZenreTix.Data.SQL.OrderBy OrderBy
          {
            get
            {
              return _orderBy;
            }
          }
        
          /// <summary>
          /// Adds a custom search criteria using the AND operator to this instance
          /// </summary>
          /// <param name="rightHandSide">The right hand side of the AND-operator</param>
          public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
          {
            // The first criterion becomes the whole restriction; combining it with a null
            // restriction would have nothing to join to.
            if (_restriction == null)
            {
              _restriction = rightHandSide;
          }
            else
            {
            // Each call wraps the existing restriction, so mixing RestrictionAnd and RestrictionOr
            // groups left to right: A, then Or B, then And C gives (A OR B) AND C.
            _restriction = _restriction.And(rightHandSide);
            }
          }
          
          /// <summary>
          /// Adds a custom search criteria using the OR operator to this instance
          /// </summary>
          /// <param name="rightHandSide">The right hand side of the OR-operator</param>
          public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
          {
            if (_restriction == null)
            {
              _restriction = rightHandSide;
          }
            else
            {
              // Same left-to-right grouping as RestrictionAnd; call order decides the precedence
              // of the combined criteria.
              _restriction = _restriction.Or(rightHandSide);
            }
          }
        }
        #endregion
    }
}
