using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Microsoft.Extensions.Logging;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Clauses;
using ZenreTix.CRM.Messages.UserDefinedFields;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a collection of AssociateGroupLinkRow objects from the AssociateGroupLink table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AssociateGroupLinkRows : TableRowsBase
    {	
        /// <summary>
        /// Internal so rows collections are created through the factory or the static loaders,
        /// which tie them to an index.
        /// </summary>
        internal AssociateGroupLinkRows(AssociateGroupLinkRow.AssociateGroupLinkRowIdxBase idx) : base(idx)
        {
            // Empty ctor to allow internal instantiation
        }

        /// <summary>
        /// Executes an Action for each row in the collection.
        /// </summary>
        /// <param name="whatToDo">The delegate representing the Action to execute.</param>
        public void ForEach(Action<AssociateGroupLinkRow> whatToDo)
        {
            // The action must not add or remove rows from this collection while iterating, since
            // the inner list enumerator would then throw.
            foreach (AssociateGroupLinkRow aRow in _innerList)
            {
                whatToDo(aRow);
            }
        }

        /// <summary>
        /// Finds the first row in the collection that satisfies a given condition.
        /// </summary>
        /// <param name="condition">The delegate representing the condition to check for each row.</param>
        /// <returns>The first row in the collection that satisfies the condition, or null if no such row is found.</returns>
        public AssociateGroupLinkRow Find(Predicate<AssociateGroupLinkRow> condition)
        {
            // Scans in insertion order and stops at the first match, so with duplicates the
            // earliest added row wins.
            foreach (AssociateGroupLinkRow aRow in _innerList)
            {
                if (condition(aRow))
                    return aRow;
            }
            // Null is returned both for an empty collection and when nothing matches.
            return null;
        }

        /// <summary>
        /// Finds all the rows in the collection that satisfy a given condition.
        /// </summary>
        /// <param name="condition">The delegate representing the condition to check for each row.</param>
        /// <returns>A new AssociateGroupLinkRows object containing all the rows that satisfy the condition.</returns>
        public AssociateGroupLinkRows FindAll(Predicate<AssociateGroupLinkRow> condition)
        {
            // The result is a fresh collection without an index, so rows created later through it
            // are not stamped with this collection's key.
            AssociateGroupLinkRows aResult = CreateNew();
            foreach (AssociateGroupLinkRow aRow in _innerList)
            {
                // Matching rows are shared with the source, not copied; edits through either
                // collection affect the same row objects.
                if (condition(aRow))
                    aResult.Add(aRow);
            }
            return aResult;
        }

        /// <summary>
        /// Creates a new instance of AssociateGroupLinkRows.
        /// </summary>
        /// <returns>A new instance of AssociateGroupLinkRows.</returns>
        public static new AssociateGroupLinkRows CreateNew()
        {
            // Goes through the class factory rather than the constructor so a registered subclass
            // can be returned; the internal constructor is not callable from outside this
            // assembly.
            return (AssociateGroupLinkRows)ClassFactory.Create(typeof(AssociateGroupLinkRows));
        }

        public static async Task<AssociateGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToAssociateGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets a collection of AssociateGroupLinkRows based on the specified AssociateId value.
        /// </summary>
        /// <param name="associateId">The AssociateId to search for.</param>
        /// <returns>An AssociateGroupLinkRows object containing the rows matching the specified AssociateId.</returns>
        public static async Task<AssociateGroupLinkRows> GetFromIdxAssociateIdAsync(int associateId, CancellationToken cancellationToken = default)
        {
            return await new IdxAssociateId(associateId).ToAssociateGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets a collection of AssociateGroupLinkRows based on the specified GroupId value.
        /// </summary>
        /// <param name="groupId">The GroupId to search for.</param>
        /// <returns>An AssociateGroupLinkRows object containing the rows matching the specified GroupId.</returns>
        public static async Task<AssociateGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
        {
            return await new IdxGroupId(groupId).ToAssociateGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets a collection of AssociateGroupLinkRows from the specified SoDataReader.
        /// </summary>
        /// <param name="reader">The SoDataReader to read from.</param>
        /// <returns>An AssociateGroupLinkRows object containing the rows read from the reader.</returns>
        public static async Task<AssociateGroupLinkRows> GetFromReaderAsync(SoDataReader reader, AssociateGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            // Reads until the reader is exhausted, so an empty result set yields an empty
            // collection rather than null; the reader is left open and its disposal stays with the
            // caller.
            while (await reader.ReadAsync(cancellationToken))
            {
                // Each row is materialised by the row class itself using the column layout in
                // tableInfo, so tableInfo must describe the same query the reader came from.
                result.Add(AssociateGroupLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
        /// <summary>
        /// Gets the AssociateGroupLinkRow at the specified index.
        /// </summary>
        /// <param name="index">The index of the row to retrieve.</param>
        /// <returns>The AssociateGroupLinkRow at the specified index.</returns>
        public new AssociateGroupLinkRow this[int index]
        {
            get { return (AssociateGroupLinkRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds a new AssociateGroupLinkRow to the collection.
        /// </summary>
        /// <param name="row">The AssociateGroupLinkRow to add.</param>
        /// <returns>The index of the newly added row.</returns>
        public int Add(AssociateGroupLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds a range of AssociateGroupLinkRow objects to the collection.
        /// </summary>
        /// <param name="rows">The collection of AssociateGroupLinkRow objects to add.</param>
        /// <returns>A reference to this collection after the AssociateGroupLinkRow objects have been added.</returns>
        public new AssociateGroupLinkRows AddRange(System.Collections.Generic.IEnumerable<AssociateGroupLinkRow> rows)
        {
			// Rows are appended in enumeration order and duplicates are not filtered; a null rows
			// argument throws before anything is added.
			foreach(var row in rows)
			{
            	base.Add(row);
			}
			// Returning this lets calls be chained after the range is added.
			return this;
        }

        /// <summary>
        /// Adds a new AssociateGroupLinkRow to the collection and returns it.
        /// </summary>
        /// <returns>The newly added AssociateGroupLinkRow.</returns>
        public new AssociateGroupLinkRow AddNew()
        {
            AssociateGroupLinkRow aRow = (AssociateGroupLinkRow)CreateChild();
            base.Add(aRow);
            return aRow;
        }

        /// <summary>
        /// Removes the specified AssociateGroupLinkRow from the collection.
        /// </summary>
        /// <param name="row">The AssociateGroupLinkRow to remove.</param>
        public void Remove(AssociateGroupLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates a new instance of AssociateGroupLinkRow and associates it with the current AssociateGroupLinkRows collection.
        /// </summary>
        /// <returns>A new instance of AssociateGroupLinkRow.</returns>
        protected override TableRowBase CreateChild()
        {
            // The factory may return a subclass registered in place of AssociateGroupLinkRow, so
            // the cast assumes any registration derives from it.
            AssociateGroupLinkRow child = (AssociateGroupLinkRow)ClassFactory.Create(typeof (AssociateGroupLinkRow));
            // A collection built without an index leaves new rows with their default key values;
            // only an index-backed collection pre-fills the link column.
            if (_idx != null)
            {
                // Sentries are detached before the index stamps its key onto the new row and
                // reattached afterwards, so setting AssociateId or GroupId here is not reported as
                // a user change; reordering these three steps would let the sentries see the index
                // update.
                SentryCollection aSentry = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(aSentry);
            }
            return child;
        }

        /// <summary>
        /// Converts the collection of AssociateGroupLinkRow objects to an array.
        /// </summary>
        /// <returns>An array of AssociateGroupLinkRow objects.</returns>
        public AssociateGroupLinkRow[] ToArray()
        {
            // The array is a new copy, so changes to it do not alter the collection, though the
            // rows themselves are shared.
            return (AssociateGroupLinkRow[])_innerList.ToArray(typeof(AssociateGroupLinkRow));
        }

        /// <summary>
        /// Returns a string representation of the AssociateGroupLinkRows collection.
        /// </summary>
        /// <returns>A string representation of the AssociateGroupLinkRows collection.</returns>
        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            str.AppendFormat("{0} :", Count);            
            // Only the first five rows are printed so the text stays short for logs and debuggers;
            // for example, 8 rows print the header "8 :", five row lines and a final "..." line.
            for (int i = 0; i < Math.Min(5, Count); i++)
                str.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

            // The ellipsis marks that rows were left out; with exactly five rows it is not
            // written.
            if(Count > 5)
                str.AppendFormat("{0}...", Environment.NewLine);

            return str.ToString();
        }

        /// <summary>
        /// Represents an abstract base class for AssociateGroupLinkRows index collections.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class AssociateGroupLinkRowsIdx : AssociateGroupLinkRow.AssociateGroupLinkRowIdxBase
        {
            protected AssociateGroupLinkRowsIdx()
            {
            }
        }

        /// <summary>
        /// Represents an index for AssociateGroupLinkRows based on the AssociateId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxAssociateId : AssociateGroupLinkRowsIdx
        {
            private int _associateId;

            /// <summary>
            /// Initializes a new instance of the <see cref="IdxAssociateId"/> class.
            /// </summary>
            /// <param name="associateId">The associate ID.</param>
            public IdxAssociateId(int associateId)
            {
                _associateId = associateId;
            }

            /// <summary>
            /// Gets or sets the associate ID.
            /// </summary>
            public int AssociateId
            {
                get { return _associateId; }
                // Changing the key raises OnIndexChanged so dependants of this index can react;
                // writing the field directly in the constructor deliberately skips that.
                set { _associateId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Updates the specified row with the associate ID.
            /// </summary>
            /// <param name="baseRow">The base row to update.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((AssociateGroupLinkRow)baseRow).AssociateId = _associateId;
            }

            /// <summary>
            /// Gets the inner restriction for the index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The id is sent as a query parameter rather than inlined into the SQL text.
                    return TableInfo.AssociateId.Equal(S.Parameter(_associateId));
                }
            }
        }

        /// <summary>
        /// Represents an index for AssociateGroupLinkRows based on the GroupId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : AssociateGroupLinkRowsIdx
        {
            private int _groupId;

            /// <summary>
            /// Initializes a new instance of the <see cref="IdxGroupId"/> class.
            /// </summary>
            /// <param name="groupId">The group ID.</param>
            public IdxGroupId(int groupId)
            {
                _groupId = groupId;
            }

            /// <summary>
            /// Gets or sets the group ID.
            /// </summary>
            public int GroupId
            {
                get { return _groupId; }
                // Same rule as for AssociateId: setting the property notifies, the constructor
                // assignment does not.
                set { _groupId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Updates the specified row with the group ID.
            /// </summary>
            /// <param name="baseRow">The base row to update.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((AssociateGroupLinkRow)baseRow).GroupId = _groupId;
            }

            /// <summary>
            /// Gets the inner restriction for the index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The group id is sent as a query parameter rather than inlined into the SQL
                    // text.
                    return TableInfo.GroupId.Equal(S.Parameter(_groupId));
                }
            }
        }

        /// <summary>
        /// Represents a custom search for AssociateGroupLinkRows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AssociateGroupLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Initializes a new instance of the <see cref="CustomSearch"/> class.
            /// </summary>
            public CustomSearch()
            {
                // An empty order-by is created up front so callers can add sort columns through
                // OrderBy without a null check; the property has no setter, so this instance is
                // the one used.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Updates the specified row.
            /// </summary>
            /// <param name="row">The row to update.</param>
            public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase row)
            {
                // Nothing to do in a custom search.
            }

            /// <summary>
            /// Gets the inner restriction for the index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // Stays null until a restriction is set or combined.
                get { return _restriction; }
            }

            /// <summary>
            /// Gets the inner order by for the index.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Gets or sets the restriction for the index.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets the order by for the index.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Performs a logical AND operation on the current restriction and the specified right-hand side restriction.
            /// </summary>
            /// <param name="rightHandSide">The right-hand side restriction.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call simply takes the right-hand side, so a chain of RestrictionAnd
                // calls starts without an artificial always-true term.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Performs a logical OR operation on the current restriction and the specified right-hand side restriction.
            /// </summary>
            /// <param name="rightHandSide">The right-hand side restriction.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Combines left to right with earlier terms; mixing RestrictionAnd and
                // RestrictionOr groups by call order, for example And(a), Or(b), And(c) builds (a
                // OR b) AND c.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
