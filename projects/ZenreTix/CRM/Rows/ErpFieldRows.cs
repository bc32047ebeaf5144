/*
 * Typed list of ErpFieldRow objects built on TableRowsBase, plus index objects that describe which
 * rows to load. GetFromIdxErpConnectionActorTypeIdAsync and GetFromCustomSearchAsync hand an index
 * object to ToErpFieldRowsAsync; IdxErpConnectionActorTypeId restricts one column to a parameter,
 * while CustomSearch lets the caller compose a restriction and ordering. When the collection holds
 * an index, CreateChild has that index stamp its values into each new row through UpdateRow, so
 * rows made with AddNew match the index's restriction. Collections and rows are created through
 * ClassFactory.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Reflection;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
#nullable disable
namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public partial class ErpFieldRows : TableRowsBase
{
    #region Constructor

    internal ErpFieldRows(ErpFieldRow.ErpFieldRowIdxBase idx)
        : base(idx)
    {
    }

    public void ForEach(Action<ErpFieldRow> whatToDo)
    {
        foreach (ErpFieldRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Returns the first matching row in list order, or null when none matches.
    /// </summary>
    public ErpFieldRow Find(Predicate<ErpFieldRow> condition)
    {
        foreach (ErpFieldRow row in _innerList)
        {
            if (condition(row))
                return row;
        }

        return null!;
    }

    /// <summary>
    /// The result starts from CreateNew and gets each matching row in list order; it is empty, not
    /// null, when nothing matches.
    /// </summary>
    public ErpFieldRows FindAll(Predicate<ErpFieldRow> condition)
    {
        ErpFieldRows retRows = CreateNew();
        foreach (ErpFieldRow row in _innerList)
        {
            if (condition(row))
                retRows.Add(row);
        }

        return retRows;
    }

    #endregion

    #region Indexer

    /// <summary>
    /// Common base for the query objects of this collection, so each one can be turned into
    /// ErpFieldRows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class ErpFieldRowsIdx : ErpFieldRow.ErpFieldRowIdxBase
    {
    }

    #endregion

    #region Indexers

    [ExcludeFromCodeCoverage]
    public sealed class IdxErpConnectionActorTypeId : ErpFieldRowsIdx
    {
        public IdxErpConnectionActorTypeId(int erpConnectionActorTypeId)
        {
            _erpConnectionActorTypeId = erpConnectionActorTypeId;
        }

        private int _erpConnectionActorTypeId;

        /// <summary>
        /// Setting through the property calls OnIndexChanged, while the constructor writes the
        /// field directly without that notification.
        /// </summary>
        public int ErpConnectionActorTypeId
        {
            set
            {
                _erpConnectionActorTypeId = value;
                OnIndexChanged();
            }
            get
            {
                return _erpConnectionActorTypeId;
            }
        }

        /// <summary>
        /// Copies the index value onto a row; CreateChild uses this so a new row carries the same
        /// ErpConnectionActorTypeId the collection was loaded by.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (ErpFieldRow)baseRow;
            row.ErpConnectionActorTypeId = _erpConnectionActorTypeId;
        }

#pragma warning disable SA1204 // Static elements must appear before instance elements
        /// <summary>
        /// Compares the column with a parameter rather than a literal, e.g. id 7 gives
        /// ErpConnectionActorTypeId equal to a parameter holding 7.
        /// </summary>
        protected override Restriction InnerRestriction => TableInfo.ErpConnectionActorTypeId.Equal(S.Parameter(_erpConnectionActorTypeId));
#pragma warning restore SA1204 // Static elements must appear before instance elements
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ErpFieldRowsIdx
    {
        public CustomSearch()
        {
            // Callers add sort terms through the OrderBy property, which exposes this same object.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        private Restriction _restriction = null;
        private OrderBy _orderBy;

        /// <summary>
        /// Left empty because an arbitrary restriction gives no column values to copy onto new
        /// rows.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction => _restriction;

        protected override OrderBy InnerOrderBy => _orderBy;

        public Restriction Restriction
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

        public OrderBy OrderBy => _orderBy;
        /// <summary>
        /// The first call just stores the term; later calls wrap the existing one, so And(a),
        /// Or(b), And(c) builds (a Or b) And c.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }

    }

    #endregion

    #region FromIdx

    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<ErpFieldRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToErpFieldRowsAsync(cancellationToken);
    }

    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<ErpFieldRows> GetFromIdxErpConnectionActorTypeIdAsync(int erpConnectionActorTypeId, CancellationToken cancellationToken = default)
    {
        return await (new IdxErpConnectionActorTypeId(erpConnectionActorTypeId)).ToErpFieldRowsAsync(cancellationToken);
    }

    #endregion

    #region FromReaders

    /// <summary>
    /// Reads until the reader is exhausted and leaves it open; each record becomes a row through
    /// ErpFieldRow.GetFromReader.
    /// </summary>
    public static async Task<ErpFieldRows> GetFromReaderAsync(SoDataReader reader, ErpFieldTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        ErpFieldRows result = CreateNew();
        while (await reader.ReadAsync(cancellationToken))
            result.Add(ErpFieldRow.GetFromReader(reader, tableInfo));
        return result;
    }
    #endregion

    #region Accessors
    /// <summary>
    /// Hides the base indexer to return the typed row; the cast throws if a non-ErpFieldRow was
    /// stored.
    /// </summary>
    public new ErpFieldRow this[int index]
    {
        get
        {
            return (ErpFieldRow)_innerList[index];
        }
    }

    public int Add(ErpFieldRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Adds in enumeration order and returns this collection so calls can be chained.
    /// </summary>
    public ErpFieldRows AddRange(IEnumerable<ErpFieldRow> rows)
    {
        foreach (ErpFieldRow row in rows)
            base.Add(row);
        return this;
    }

    public static ErpFieldRows CreateNew()
    {
        return (ErpFieldRows)ClassFactory.Create(typeof(ErpFieldRows));
    }

    /// <summary>
    /// The new row goes through CreateChild first, so it already holds the index values when it is
    /// added.
    /// </summary>
    public ErpFieldRow AddNew()
    {
        var newRow = (ErpFieldRow)CreateChild();
        base.Add(newRow);
        return newRow;
    }

    public void Remove(ErpFieldRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// UpdateRow runs while the new row has no sentries attached; they are taken off before the
    /// index values are written and put back afterward.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        var retRow = (ErpFieldRow)ClassFactory.Create(typeof(ErpFieldRow));
        if (_idx != null)
        {
            // Remove the sentries from the new row
            SentryCollection sentries = RemoveSentriesFrom(retRow);

            _idx.UpdateRow(retRow);

            // Add back the sentries
            retRow.Sentries.Add(sentries);
        }

        return retRow;
    }
    #endregion

    #region Conversion
    public ErpFieldRow[] ToArray()
    {
        // Copies the rows into a typed array; later changes to the collection do not affect the
        // array.
        return (ErpFieldRow[])_innerList.ToArray(typeof(ErpFieldRow));
    }

    [ExcludeFromCodeCoverage]
    public override string ToString()
    {
        var sb = new StringBuilder();
        // Shows the count and then at most five rows, each on its own line, with a trailing
        // ellipsis when there are more; 8 rows give the count, five rows and "...".
        sb.AppendFormat("{0} :", Count);

        for (int i = 0; i < Math.Min(5, Count); i++)
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
        if (Count > 5)
            sb.AppendFormat("{0}...", Environment.NewLine);
        return sb.ToString();
    }
    #endregion
}
