using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.Text;
using ZenreTix.CRM;
using ZenreTix.CRM.Caches;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

using ZenreTix.CRM.Security;
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// ExtAppGroupLinkRows
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class ExtAppGroupLinkRows : TableRowsBase
    {
        /// <summary>
        /// Constructor
        /// Please use ClassFactory instead.
        /// </summary>
        internal ExtAppGroupLinkRows(ExtAppGroupLinkRow.ExtAppGroupLinkRowIdxBase idx) : base(idx) { }

        /// <summary>
        /// ExtAppGroupLinkRow[] foreach shortcut.
        /// </summary>
        public void ForEach(Action<ExtAppGroupLinkRow> whatToDo)
        {
            foreach (ExtAppGroupLinkRow item in _innerList)
            {
                // The action runs once per row in list order; changing the collection inside it
                // will break the enumeration.
                whatToDo(item);
            }
        }

        /// <summary>
        /// ExtAppGroupLinkRow[] find first match shortcut.
        /// </summary>
        public ExtAppGroupLinkRow Find(Predicate<ExtAppGroupLinkRow> condition)
        {
            foreach (ExtAppGroupLinkRow item in _innerList)
            {
                // Returns the first match in list order, or null when nothing matches or the
                // collection is empty.
                if (condition(item)) return item;
            }
            return null;
        }

        /// <summary>
        /// ExtAppGroupLinkRow[] find all matches shortcut.
        /// </summary>
        public ExtAppGroupLinkRows FindAll(Predicate<ExtAppGroupLinkRow> condition)
        {
            // The result is a fresh collection from the factory with no index, so rows added to it
            // are not stamped with any key; the matched rows are the same row objects, not copies.
            ExtAppGroupLinkRows matchedRows = CreateNew();
            foreach (ExtAppGroupLinkRow item in _innerList)
            {
                if (condition(item)) matchedRows.Add(item);
            }
            return matchedRows;
        }

        /// <summary>
        /// Create a new instance of the ExtAppGroupLinkRows class.
        /// </summary>
        public static ExtAppGroupLinkRows CreateNew()
        {
            // Creation goes through ClassFactory so a registered substitute type can be returned;
            // the cast fails if it does not derive from ExtAppGroupLinkRows.
            return (ExtAppGroupLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(ExtAppGroupLinkRows));
        }

        /// <summary>
        /// Get based on custom search.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ExtAppGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToExtAppGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get based on ExtAppId.
        /// </summary>
        public static async Task<ExtAppGroupLinkRows> GetFromIdxExtAppIdAsync(Int32 extAppId, CancellationToken cancellationToken = default)
        {
            return await new IdxExtAppId(extAppId).ToExtAppGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get based on GroupId.
        /// </summary>
        public static async Task<ExtAppGroupLinkRows> GetFromIdxGroupIdAsync(Int32 groupId, CancellationToken cancellationToken = default)
        {
            return await new IdxGroupId(groupId).ToExtAppGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Instanciate a new instance of the ExtAppGroupLinkRows class and populate it from a reader.
        /// The rows are loaded in strongly typed versions. The reader must be of the right type and must be valid (and the reader is _not_ advanced before reading rows).
        /// This method is only useful in custom select statements and method select statements.
        /// </summary>
        /// <returns>new instance of the ExtAppGroupLinkRows class</returns>
        public static async Task<ExtAppGroupLinkRows> GetFromReaderAsync(SoDataReader reader, ExtAppGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            ExtAppGroupLinkRows result = CreateNew();
            // Each ReadAsync moves to the next record before it is read, so reading starts at the
            // reader's current position plus one; an empty result gives an empty collection, never
            // null.
            while (await reader.ReadAsync(cancellationToken))
            {
                // Every record is mapped with the same tableInfo, which must match the columns the
                // reader was opened with.
                result.Add(ExtAppGroupLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Get a strongly typed ExtAppGroupLinkRow row.
        /// </summary>
        /// <returns>ExtAppGroupLinkRow</returns>
        public new ExtAppGroupLinkRow this[int index]
        {
            get
            {
                return (ExtAppGroupLinkRow)_innerList[index];
            }
        }

        /// <summary>
        /// Add an ExtAppGroupLinkRow row.
        /// </summary>
        public Int32 Add(ExtAppGroupLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add and initialize from a sequence of rows.
        /// </summary>
        public ExtAppGroupLinkRows AddRange(IEnumerable<ExtAppGroupLinkRow> rows)
        {
            // Rows are added one by one without null or duplicate checks; returning this lets the
            // call be chained after CreateNew().
            foreach (ExtAppGroupLinkRow item in rows)
            {
                base.Add(item);
            }
            return this;
        }

        /// <summary>
        /// Create a new strongly typed ExtAppGroupLinkRow row and add it to the collection.
        /// </summary>
        public ExtAppGroupLinkRow AddNew()
        {
            // The row comes from CreateChild, so it already carries the index key (for example
            // ExtAppId 7 when loaded through IdxExtAppId(7)) before it is added.
            ExtAppGroupLinkRow row = (ExtAppGroupLinkRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Remove an ExtAppGroupLinkRow row from the table.
        /// </summary>
        public void Remove(ExtAppGroupLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Create and initialize a strongly typed ExtAppGroupLinkRow row. The row is NOT added to the collection.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            ExtAppGroupLinkRow newRow = (ExtAppGroupLinkRow)ClassFactory.Create(typeof(ExtAppGroupLinkRow));
            // With no index the new row keeps whatever defaults ClassFactory gave it; with
            // IdxExtAppId or IdxGroupId the row is pre-filled with that id, and CustomSearch
            // leaves it unchanged.
            if (_idx != null)
            {
                // The blank row's sentries are taken off before the index stamps its key value
                // onto the row and put back afterwards, so setting that key is not itself recorded
                // as a change; reordering these three lines changes what the sentries see.
                SentryCollection sentries = RemoveSentriesFrom(newRow);
                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(sentries);
            }
            return newRow;
        }

        /// <summary>
        /// Convert to an array.
        /// </summary>
        public new ExtAppGroupLinkRow[] ToArray()
        {
            // Fails at runtime if the inner list holds an object that is not an
            // ExtAppGroupLinkRow.
            return (ExtAppGroupLinkRow[])_innerList.ToArray(typeof(ExtAppGroupLinkRow));
        }

        /// <summary>
        /// A string representation of the collection.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder buffer = new System.Text.StringBuilder();
            buffer.AppendFormat("{0} :", Count);
            // At most five rows are listed; for example 8 rows print "8 :", rows 0 to 4 each on a
            // new line, then "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
                buffer.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5) buffer.AppendFormat("{0}...", Environment.NewLine);
            return buffer.ToString();
        }

        /// <summary>
        /// An abstract class for all ExtAppGroupLinkRows query indexes (except custom searches).
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ExtAppGroupLinkRowsIdx : ExtAppGroupLinkRow.ExtAppGroupLinkRowIdxBase
        {
            /// <summary>
            /// Protect the constructor.
            /// </summary>
            protected ExtAppGroupLinkRowsIdx()
            {
            }

        }

        /// <summary>
        /// A class for query: ExtAppId
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxExtAppId : ExtAppGroupLinkRowsIdx
        {
            private Int32 _extAppId;

            /// <summary>
            /// Constructor
            /// Please use class ClassFactory instead.
            /// </summary>
            /// <param name="extAppId">extAppId</param>
            public IdxExtAppId(Int32 extAppId)
            {
                _extAppId = extAppId;
            }

            /// <summary>
            /// extAppId
            /// </summary>
            /// <value>extAppId</value>
            public Int32 ExtAppId
            {
                get { return _extAppId; }
                set
                {
                    _extAppId = value;
                    // Changing the key after construction notifies the base index, so a query
                    // built from it reflects the new value.
                    OnIndexChanged();
                }
            }


            /// <summary>
            /// Set the properties of the row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ExtAppGroupLinkRow)baseRow).ExtAppId = _extAppId;
            }

            /// <summary>
            /// Inner restriction.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // The id is passed as a parameter rather than placed in the SQL text.
                get { return TableInfo.ExtAppId.Equal(S.Parameter(_extAppId)); }
            }
        }
        /// <summary>
        /// A class for query: GroupId
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : ExtAppGroupLinkRowsIdx
        {
            private Int32 _groupId;

            /// <summary>
            /// Constructor
            /// Please use class ClassFactory instead.
            /// </summary>
            /// <param name="groupId">groupId</param>
            public IdxGroupId(Int32 groupId)
            {
                _groupId = groupId;
            }

            /// <summary>
            /// groupId
            /// </summary>
            /// <value>groupId</value>
            public Int32 GroupId
            {
                get { return _groupId; }
                set
                {
                    _groupId = value;
                    // Same notification as IdxExtAppId.ExtAppId when the group key changes.
                    OnIndexChanged();
                }
            }


            /// <summary>
            /// Set the properties of the row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ExtAppGroupLinkRow)baseRow).GroupId = _groupId;
            }

            /// <summary>
            /// Inner restriction.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return TableInfo.GroupId.Equal(S.Parameter(_groupId)); }
            }
        }

        /// <summary>
        /// A class for custom searches.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ExtAppGroupLinkRowsIdx
        {
            private Restriction _restriction = null;
            private OrderBy _orderBy = null;

            /// <summary>
            /// Constructor
            /// </summary>
            public CustomSearch()
            {
                // The order-by is created once here and only exposed through a getter, so callers
                // add sort columns to this instance instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Set the properties of the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Nothing needed - Changing the restriction does not change the row
            }

            /// <summary>
            /// Inner restriction.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // Stays null until Restriction is set or one of the combine methods is called;
                // what the base index does with a null restriction is decided outside this class.
                get { return _restriction; }
            }

            /// <summary>
            /// Inner order by.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The current SQL restriction.
			/// The parts of the restriction should be created using TableInfo column references.
			/// For instance:
			///     TableInfo.Address.EquityNo.Equal("1234")
            /// To create more complex restrictions, use the And(), Or() and Not() operator method on the Restriction class.
			/// The value part of the restriction should be passed using the static S.Parameter() method.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set
                {
                    // Setting this replaces any restriction built up by RestrictionAnd or
                    // RestrictionOr.
                    _restriction = value;
                }
			}

            /// <summary>
            /// Get the current SQL OrderBy.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
			}

            /// <summary>
            /// And the current restriction with the passed restriction.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
				// The first restriction is taken as is rather than combined with null; after that,
				// each call wraps the previous result, so A, then B, then C gives (A And B) And C.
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
            /// Or the current restriction with the passed restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
				// Same rule as RestrictionAnd; mixing the two builds left-nested expressions in
				// call order, so And(A), Or(B), And(C) gives ((A Or B) And C).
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
    }
}
