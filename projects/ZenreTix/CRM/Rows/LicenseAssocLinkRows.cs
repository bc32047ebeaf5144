#nullable enable
#pragma warning disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;

using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Globalization;
using ZenreTix.Collections;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
namespace ZenreTix.CRM.Rows
{
    // Collection class
    /// <summary>
    /// A collection that stores LicenseAssocLinkRow objects.
    /// </summary>
    
    [ExcludeFromCodeCoverage]
    public class LicenseAssocLinkRows : ZenreTix.CRM.Rows.TableRowsBase
    {
        /// <summary>
        /// The index given here is kept by the base class and drives both loading and CreateChild.
        /// A collection made through CreateNew goes through the class factory instead.
        /// </summary>
        internal LicenseAssocLinkRows(LicenseAssocLinkRow.LicenseAssocLinkRowIdxBase idx) : base(idx)
        {
        }
        /// <summary>
        /// Executes whatToDo foreach row in collection
        /// </summary>
        public void ForEach(Action<LicenseAssocLinkRow> whatToDo)
        {
            foreach(LicenseAssocLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }
        /// <summary>
        /// Finds the first LicenseAssocLinkRow in the collection matching the condition
        /// </summary>
        public LicenseAssocLinkRow Find(Predicate<LicenseAssocLinkRow> condition)
        {
            foreach(LicenseAssocLinkRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            // Returns null when no row matches or the collection is empty.
            return null;
        }

        /// <summary>
        /// Returns a new LicenseAssocLinkRows collection containing rows that matches a specified condition.
        /// </summary>
        public LicenseAssocLinkRows FindAll(Predicate<LicenseAssocLinkRow> condition)
        {
            // The result is a fresh factory-made collection, and the matching rows are added to it
            // as the same row objects, not copies. Changes made through either collection affect
            // both.
            LicenseAssocLinkRows result = CreateNew();
            foreach(LicenseAssocLinkRow row in _innerList)
            {
                if (condition(row)) 
                    result.Add(row);
            }
            return result;
        }

        /// <summary>
        /// Creates a new collection. Used when you want to grow a list of licenseassoclink rows.
        /// </summary>
        public static LicenseAssocLinkRows CreateNew()
        {
            // Construction goes through the class factory so that a registered subtype can be
            // returned. The cast assumes the factory yields a LicenseAssocLinkRows or a type
            // derived from it.
            return (LicenseAssocLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(LicenseAssocLinkRows));
        }
                        
        #region Get from DB

        /// <summary>
        /// Gets a LicenseAssocLinkRows collection from a query search.
        /// </summary>
        public static async Task<LicenseAssocLinkRows> GetFromCustomSearchAsync(LicenseAssocLinkRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToLicenseAssocLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets a LicenseAssocLinkRows collection from a query search.
        /// </summary>
        public static async Task<LicenseAssocLinkRows> GetFromIdxModuleLicenseIdAsync(int moduleLicenseId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await (new LicenseAssocLinkRows.IdxModuleLicenseId(moduleLicenseId).ToLicenseAssocLinkRowsAsync(cancellationToken));
        }

        
        /// <summary>
        /// Gets a LicenseAssocLinkRow collection from an open datareader on the LICENSE_ASSOC_LINK table.
        /// </summary>
        public static async Task<LicenseAssocLinkRows> GetFromReaderAsync(SoDataReader reader, LicenseAssocLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            // The reader must already be positioned before the first row. Every remaining row is
            // consumed, and the reader is not closed here. No rows gives an empty collection.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(LicenseAssocLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
        #endregion
        
        /// <summary>
        /// Gets a row from the collection.
        /// </summary>
        public LicenseAssocLinkRow this[int index]
        {
            get{ 
                return (LicenseAssocLinkRow)_innerList[index];
            }
            }

        /// <summary>
        /// Adds a row to the collection. The row is not saved until Save on the collection is called.
        /// </summary>
        public new int Add(LicenseAssocLinkRow row)
        {
            return base.Add(row);
        }
        /// <summary>
        /// Adds multiple rows to the collection. If any of the rows are already in this collection, nothing is added and the function returns false.
        /// </summary>
        /// <param name="rows">LicenseAssocLinkRows collection with rows to add to this collection.</param>
        public new LicenseAssocLinkRows AddRange(System.Collections.Generic.IEnumerable<LicenseAssocLinkRow> rows)
        {
            foreach(LicenseAssocLinkRow row in rows)
            {
                // Each row goes through base.Add one by one, so nothing here checks the whole
                // batch first. The method returns this so calls can be chained, not a success
                // flag.
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Adds a new row to the collection. The row is not saved until you call Save on the collection.
        /// </summary>
        /// <returns>The new row (LicenseAssocLinkRow)</returns>
        public new LicenseAssocLinkRow AddNew()
        {
            LicenseAssocLinkRow row = (LicenseAssocLinkRow)CreateChild();
            base.Add(row);
            return row;
        }
        /// <summary>
        /// Removes a row from the collection. The row is not deleted until you call Save on the collection.
        /// </summary>
        public void Remove(LicenseAssocLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Replacement for strongly typed child classes.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            LicenseAssocLinkRow row = (LicenseAssocLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(LicenseAssocLinkRow));
            if (_idx != null)
            {
                // The row's sentries are taken off before the index writes its key into the row,
                // then put back afterwards. The key columns are therefore set without sentry
                // involvement, and the row keeps its sentries. Without an index the row comes back
                // with its defaults.
                SentryCollection sc = this.RemoveSentriesFrom(row);
                // For IdxModuleLicenseId this stamps the index's ModuleLicenseId onto the new row.
                // Rows added via AddNew on an indexed collection therefore already belong to that
                // module license. CustomSearch leaves the row unchanged.
                _idx.UpdateRow(row);
                row.Sentries.Add(sc);
            }
            return row;
        }
        
        /// <summary>
        /// Makes a copy of the collection. This collection is based on this row so it depends on where the data came from.
        /// </summary>
        /// <returns>New LicenseAssocLinkRow collection with the same sequence of rows.></returns>
        public LicenseAssocLinkRow[] ToArray()
        {
            // The result is a new array, but it holds the same row objects as the collection.
            return (LicenseAssocLinkRow[])_innerList.ToArray(typeof(LicenseAssocLinkRow));
        }
        /// <summary>
        /// Returns a string representation of this collection.
        /// </summary>
        public override string ToString()
        {            
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most the first five rows are listed after the count, with "..." marking any more.
            // This keeps the output short for large collections.
            for (int i = 0; i < System.Math.Min(5, this.Count); ++i)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (this.Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            return sb.ToString();
        }
                
        #region Index Classes
        /// <summary>
        /// Abstract class for the index classes on LicenseAssocLinkRows
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class LicenseAssocLinkRowsIdx : LicenseAssocLinkRow.LicenseAssocLinkRowIdxBase
        {
            protected LicenseAssocLinkRowsIdx() { }
        }

        /// <summary>
        /// Index in LicenseAssocLinkRows on ModuleLicenseId
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxModuleLicenseId : LicenseAssocLinkRowsIdx
        {
            private int _moduleLicenseId;

            public IdxModuleLicenseId(int moduleLicenseId)
            {
                _moduleLicenseId = moduleLicenseId;
            }
            /// <summary>
            /// ModuleLicenseId
            /// </summary>
            public int ModuleLicenseId
            {
                set
                {
                    _moduleLicenseId = value;
                    // Changing the key after construction notifies the base index so it can react,
                    // for example by requerying. The constructor sets the field directly without
                    // raising this notification.
                    OnIndexChanged();
                }
                get
                {
                    return _moduleLicenseId;
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((LicenseAssocLinkRow)baseRow).ModuleLicenseId = _moduleLicenseId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // The value is passed as a parameter, not placed into the SQL text.
                    return TableInfo.ModuleLicenseId.Equal(ZenreTix.Data.S.Parameter(_moduleLicenseId));
                }
            }
        }

        /// <summary>
        /// Custom query for LicenseAssocLinkRows
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : LicenseAssocLinkRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                // An empty order-by is created up front so the OrderBy getter never returns null
                // and callers can add to it directly. The restriction, by contrast, stays null
                // until it is set.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// A custom search has no fixed key. New rows created under it get no column values
            /// from the index.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                set
                {
                    _restriction = value;
                }
                get
                {
                    return _restriction;
                }
            }
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {                
                get
                {
                    return _orderBy;
                }
            }


            /// <summary>
            /// Adds an and restriction. 
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction added becomes the whole condition. Later ones are combined
                // with the existing restriction as its left-hand side. Mixing RestrictionAnd and
                // RestrictionOr groups the conditions strictly in the order of the calls.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Adds an or restriction.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
