/*
 * Holds a typed collection of quote line rows on top of TableRowsBase, together with the index
 * objects that decide which rows it holds. An index supplies a restriction and an ordering for
 * loading, and its UpdateRow stamps values onto rows created through AddNew. IdxQuoteAlternativeId
 * filters on one quote alternative id, and CustomSearch lets callers build their own restriction
 * and ordering. Static Get methods load a collection from an index or from a data reader, and the
 * instance methods search, add and remove within the inner list.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ZenreTix.CD.DSL;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Serializers;
using ZenreTix.DataAccess;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public partial class QuoteLineRows : TableRowsBase
{
    [ExcludeFromCodeCoverage]
    public abstract class QuoteLineRowsIdx : QuoteLineRow.QuoteLineRowIdxBase {
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxQuoteAlternativeId : QuoteLineRows.QuoteLineRowsIdx
    {
        /// <summary>
        /// This key is used in the restriction and is also copied into new rows by UpdateRow.
        /// </summary>
        private int _quoteAlternativeId;
        public IdxQuoteAlternativeId(int quoteAlternativeId) 
        {
            _quoteAlternativeId = quoteAlternativeId;
        }
        public int QuoteAlternativeId
        {
            get 
            {
                return _quoteAlternativeId;
            }
            set
            {
                _quoteAlternativeId = value;
                // Changing the key notifies the index base through OnIndexChanged; setting
                // CustomSearch's Restriction does not.
                OnIndexChanged();
            }
        }
        /// <summary>
        /// Called from CreateChild, so a row added with AddNew already carries this quote
        /// alternative id.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((QuoteLineRow)baseRow).QuoteAlternativeId = _quoteAlternativeId;
        }
        protected override Restriction InnerRestriction
        {
            get
            {
                // Matches rows whose QuoteAlternativeId equals the key, with the value sent as a
                // parameter.
                return TableInfo.QuoteAlternativeId.Equal(S.Parameter(_quoteAlternativeId));
            }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed partial class CustomSearch : QuoteLineRows.QuoteLineRowsIdx
    {
        /// <summary>
        /// Stays null until Restriction is set or until RestrictionAnd or RestrictionOr is first
        /// called.
        /// </summary>
        private Restriction _restriction;
        private OrderBy _orderBy;
        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Does nothing, so rows added with AddNew under a CustomSearch receive no values from the
        /// search.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction {
            get {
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
        /// <summary>
        /// This property has no setter, so callers add sort terms to the returned object instead of
        /// replacing it.
        /// </summary>
        public OrderBy OrderBy 
        {
            get 
            {
                return _orderBy;
            }
        }
        /// <summary>
        /// The first call only stores the argument, and later calls wrap the existing restriction.
        /// And(a), then Or(b), then And(c) builds (a OR b) AND c, grouped strictly left to right.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide) 
        {
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }
            _restriction = _restriction.And(rightHandSide);
        }
        public void RestrictionOr(Restriction rightHandSide) 
        {
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }
            _restriction = _restriction.Or(rightHandSide);
        }
    }

    internal QuoteLineRows(QuoteLineRow.QuoteLineRowIdxBase idx) : base(idx) {}

    public void ForEach(Action<QuoteLineRow> whatToDo)
    {
        foreach (QuoteLineRow rows in _innerList)
        {
            whatToDo.Invoke(rows);
        }
	}

    /// <summary>
    /// Scans the list in order and returns the first match, or null if no row matches.
    /// </summary>
    public QuoteLineRow Find(Predicate<QuoteLineRow> condition)
    {
        foreach (QuoteLineRow rows in _innerList)
        {
            if (condition.Invoke(rows))
                return rows;
        }
        return null;
    }

    public QuoteLineRows FindAll(Predicate<QuoteLineRow> condition)
    {
        // Matching rows are collected in list order into a fresh collection from CreateNew. When
        // nothing matches, the result is an empty collection, never null.
        QuoteLineRows foundRows = CreateNew();
        foreach (QuoteLineRow rows in _innerList)
        {
            if (condition.Invoke(rows))
            {
                foundRows.Add(rows);
            }
        }
        return foundRows;
    }
        public static QuoteLineRows CreateNew()
        { 
            // Goes through ClassFactory rather than the internal constructor, so the factory
            // produces the instance.
            return (QuoteLineRows)ClassFactory.Create(typeof(QuoteLineRows));
        }
        /// <summary>
        /// The attribute generates a synchronous version of this method as well.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<QuoteLineRows> GetFromCustomSearchAsync(QuoteLineRows.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToQuoteLineRowsAsync(cancellationToken);
        }
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<QuoteLineRows> GetFromIdxQuoteAlternativeIdAsync(int quoteAlternativeId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await new QuoteLineRows.IdxQuoteAlternativeId(quoteAlternativeId).ToQuoteLineRowsAsync(cancellationToken);
        }
        public static async Task<QuoteLineRows> GetFromReaderAsync(SoDataReader reader, QuoteLineTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            QuoteLineRows result = QuoteLineRows.CreateNew();
            // Reads every remaining row of the reader and maps each one with
            // QuoteLineRow.GetFromReader against tableInfo. The reader is left at its end and
            // remains the caller's to close.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(QuoteLineRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
        public QuoteLineRow this[int index] 
        {
             get  { return (QuoteLineRow)_innerList[index]; }
		}

        public int Add(QuoteLineRow row) 
        {
            return base.Add(row);
        }

        /// <summary>
        /// Each row goes through base.Add, the same as Add does. The method returns this so that
        /// calls can be chained.
        /// </summary>
        public QuoteLineRows AddRange(IEnumerable<QuoteLineRow> rows)
        {
            foreach (QuoteLineRow row in rows)
                base.Add(row);
            return this;
        }

        public QuoteLineRow AddNew()
        { 
            // The row is created through CreateChild, so any index key is stamped on before the
            // row joins the list.
            QuoteLineRow newRow = (QuoteLineRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }
        public void Remove(QuoteLineRow row) 
        {
            base.Remove(row);
        }
        protected override TableRowBase CreateChild()
        {
            QuoteLineRow newRow = (QuoteLineRow)ClassFactory.Create(typeof(QuoteLineRow));
            if (_idx != null)
            {
                // The sentries are taken off the new row while the index writes its key and are
                // put back afterwards. The key assignment therefore happens with no sentries
                // attached.
                SentryCollection sentries = RemoveSentriesFrom(newRow);
                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(sentries);
            }
            return newRow;
        }
        public QuoteLineRow[] ToArray()
        {
            return (QuoteLineRow[])_innerList.ToArray(typeof(QuoteLineRow));
        }
        public override string ToString() 
        {
            StringBuilder info = new StringBuilder();
            info.AppendFormat("{0} :", Count);
            // Lists at most the first five rows. For 7 rows, the text is "7 :" followed by five
            // row lines and a final "..." line.
            for (int x = 0; x < Math.Min(5, Count); x++) 
            {
                info.AppendFormat("{0}{1}", Environment.NewLine, this[x].ToString());
            }
            if (Count > 5) 
            {
                info.AppendFormat("{0}...", Environment.NewLine);
            }
            return info.ToString();
        }
}
