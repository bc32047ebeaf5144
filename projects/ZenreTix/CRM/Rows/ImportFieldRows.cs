/*
 * ImportFieldRows is a typed list of ImportFieldRow objects, kept in the base class's _innerList,
 * with search, add and remove helpers and a short text summary. Instances are created through
 * ClassFactory. They are filled either from an open SoDataReader or from an index object
 * (IdxImportObjectId or CustomSearch) passed to ToImportFieldRowsAsync. An index object does two
 * things: it supplies the query restriction, and through UpdateRow it writes its key onto each new
 * row that CreateChild makes while the collection holds that index in _idx.
 */
using System;
using System.Collections;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    #region ImportField methods

    #region ImportField classes

    [ExcludeFromCodeCoverage]
    public class ImportFieldRows : TableRowsBase
    {
        internal ImportFieldRows(ImportFieldRow.ImportFieldRowIdxBase idx) : base(idx)
        {
        }

        public void ForEach(Action<ImportFieldRow> whatToDo)
        {
            foreach (ImportFieldRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Scans in list order and returns the first row the predicate accepts; an empty list or no
        /// match gives null.
        /// </summary>
        public ImportFieldRow Find(Predicate<ImportFieldRow> condition)
        {
            foreach (ImportFieldRow row in _innerList)
            {
                if (condition(row) == true)
                    return row;
            }
            return null;
        }

        /// <summary>
        /// The result holds the same row objects in the same order, not copies, so edits to them
        /// show in both collections.
        /// </summary>
        public ImportFieldRows FindAll(Predicate<ImportFieldRow> condition)
        {
            ImportFieldRows rows = ImportFieldRows.CreateNew();
            foreach (ImportFieldRow row in _innerList)
            {
                if (condition(row) == true)
                {
                    rows.Add(row);
                }
            }
            return rows;
        }

        #region Static methods

        /// <summary>
        /// The object comes from ClassFactory, not the internal constructor; the cast throws if the
        /// factory returns something that is not an ImportFieldRows.
        /// </summary>
        public static ImportFieldRows CreateNew()
        {
            return (ImportFieldRows)ClassFactory.Create(typeof(ImportFieldRows));
        }

        public static async Task<ImportFieldRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToImportFieldRowsAsync(cancellationToken);
        }

        public static async Task<ImportFieldRows> GetFromIdxImportObjectIdAsync(int importObjectId, CancellationToken cancellationToken = default)
        {
            return await new IdxImportObjectId(importObjectId).ToImportFieldRowsAsync(cancellationToken);
        }


        public static async Task<ImportFieldRows> GetFromReaderAsync(SoDataReader reader, ImportFieldTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            ImportFieldRows result = ImportFieldRows.CreateNew();

            // Each pass builds one row from the reader's current position until ReadAsync returns
            // false, so an empty result set gives an empty collection. The reader is left open for
            // the caller.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(ImportFieldRow.GetFromReader(
                    reader,
                    tableInfo));
            }
            return result;
        }

        #endregion


        /// <summary>
        /// Hides the untyped base indexer so callers get an ImportFieldRow without casting.
        /// </summary>
        public new ImportFieldRow this[int index] { get { return (ImportFieldRow)_innerList[index]; } }

        public int Add(ImportFieldRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this so calls can be chained; rows are appended as given, with no duplicate or
        /// null check.
        /// </summary>
        public ImportFieldRows AddRange(System.Collections.Generic.IEnumerable<ImportFieldRow> rows)
        {
            foreach (ImportFieldRow row in rows)
            {
                base.Add(row);
            }

            return this;
        }

        /// <summary>
        /// Because the row comes from CreateChild, it already carries the index key when this
        /// collection has an index.
        /// </summary>
        public ImportFieldRow AddNew()
        {
            ImportFieldRow newRow = (ImportFieldRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }

        public void Remove(ImportFieldRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            ImportFieldRow newChild = (ImportFieldRow)ZenreTix.Factory.ClassFactory.Create(typeof(ImportFieldRow));

            // If Index is not null, copy sentries and update the row. 
            // If the row is added to a list with index set, the idx will be updated as soon as it is added.
            if (_idx != null)
            {
                // Sentries are taken off the new row while UpdateRow writes the index key and put
                // back afterwards, so the key is assigned while no sentries are attached.
                SentryCollection sentries = RemoveSentriesFrom(newChild);
                _idx.UpdateRow(newChild);
                newChild.Sentries.Add(sentries);
            }
            return newChild;
        }


        public ImportFieldRow[] ToArray()
        {
            // Copies the current row references into a typed array; later changes to the list do
            // not alter the array.
            return (ImportFieldRow[])_innerList.ToArray(typeof(ImportFieldRow));
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("{0} :", Count);

            // At most five rows are printed: for Count 8 the text is "8 :", then five row lines,
            // then a final "..." line.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            }

            return sb.ToString();
        }

        [ExcludeFromCodeCoverage]
        public abstract class ImportFieldRowsIdx : ImportFieldRow.ImportFieldRowIdxBase
        {
            protected ImportFieldRowsIdx()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxImportObjectId : ImportFieldRows.ImportFieldRowsIdx
        {

            private Int32 _importObjectId;

            public IdxImportObjectId(Int32 importObjectId)
            {
                this._importObjectId = importObjectId;
            }

            public Int32 ImportObjectId
            {
                get { return _importObjectId; }
                // Changing the key calls OnIndexChanged, and rows created afterwards through
                // UpdateRow get the new value.
                set { _importObjectId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// Writes the filter value onto the row: in a collection built with an
            /// IdxImportObjectId(42) index, a new row gets ImportObjectId 42.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ImportFieldRow)baseRow).ImportObjectId = this._importObjectId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Builds the query filter ImportObjectId = parameter, using the value held at
                    // the time the property is read.
                    return TableInfo.ImportObjectId.Equal(S.Parameter(_importObjectId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ImportFieldRows.ImportFieldRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order starts out empty, and the restriction stays null until set or
                // combined.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty because a free-form search has no single key that could be written onto
            /// new rows.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Setting this replaces the whole restriction; RestrictionAnd and RestrictionOr extend
            /// the existing one instead.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Create restriction <code>Restriction.And(rightHandSide)</code>.
            /// If Restriction property is not initiated, use rightHandSide
            /// directly.
            /// </summary>
            /// <param name="rightHandSide">Restriction to add to existing restriction.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Example: starting from null, RestrictionAnd(a) gives a, and a later
                // RestrictionOr(b) gives a.Or(b).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Create restriction <code>Restriction.Or(rightHandSide)</code>.
            /// If Restriction property is not initiated, use rightHandSide
            /// directly.
            /// </summary>
            /// <param name="rightHandSide">Restriction to add to existing restriction.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

    }

    #endregion


    #endregion

}
