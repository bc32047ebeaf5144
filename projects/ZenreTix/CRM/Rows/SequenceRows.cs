/*
 * Holds a typed collection of SequenceRow objects on top of TableRowsBase, with search, add and
 * remove helpers that cast the base list entries to SequenceRow. Instances come from ClassFactory
 * through CreateNew. Loading works either by running a CustomSearch query or by reading every
 * record of an open reader into rows. New children made by AddNew pass through the index object
 * given to the constructor, if there is one. CustomSearch is an index type whose restriction and
 * order callers can build up.
 */
namespace ZenreTix.CRM.Rows;

using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

/// <summary>
/// List of database sequences for CRM entities. Unique generator for primary keys in CRM tables.
/// </summary>
[ExcludeFromCodeCoverage]
public class SequenceRows : TableRowsBase
{
    internal SequenceRows(SequenceRow.SequenceRowIdxBase idx)
        : base(idx)
    {
    }

    public void ForEach(Action<SequenceRow> whatToDo)
    {
        foreach (SequenceRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Scans in list order and returns the first match, or null when nothing matches or the list is
    /// empty.
    /// </summary>
    public SequenceRow Find(Predicate<SequenceRow> condition)
    {
        foreach (SequenceRow row in _innerList)
        {
            if (condition(row))
            {
                return row;
            }
        }

        return null;
    }

    /// <summary>
    /// The result is a fresh collection from CreateNew holding the same row objects, not copies, so
    /// changes to a found row show in both collections.
    /// </summary>
    public SequenceRows FindAll(Predicate<SequenceRow> condition)
    {
        var result = CreateNew();
        foreach (SequenceRow row in _innerList)
        {
            if (condition(row))
            {
                result.Add(row);
            }
        }

        return result;
    }

    public static SequenceRows CreateNew() => (SequenceRows)ClassFactory.Create(typeof(SequenceRows));

    public static async Task<SequenceRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) => await query.ToSequenceRowsAsync(cancellationToken);

    public static async Task<SequenceRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, SequenceTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        SequenceRows result = CreateNew();
        // Reads until the reader is exhausted and turns each record into one row; an empty reader
        // gives an empty collection.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(SequenceRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }

    public SequenceRow this[int index] => (SequenceRow)_innerList[index];

    public int Add(SequenceRow row) => base.Add(row);

    public SequenceRows AddRange(IEnumerable<SequenceRow> rows)
    {
        foreach (SequenceRow row in rows)
        {
            base.Add(row);
        }

        return this;
    }

    public SequenceRow AddNew()
    {
        var child = (SequenceRow)CreateChild();
        base.Add(child);
        return child;
    }

    public void Remove(SequenceRow row) => Remove((TableRowBase)row);

    protected override TableRowBase CreateChild()
    {
        var child = (SequenceRow)ClassFactory.Create(typeof(SequenceRow));
        // Without an index the child is returned as the factory built it. With one, the sentries
        // are taken off before the index updates the row and put back afterwards, so UpdateRow
        // runs on a row without them.
        if (_idx is not null)
        {
            var entitySentries = RemoveSentriesFrom(child);
            _idx.UpdateRow(child);
            child.Sentries.Add(entitySentries);
        }

        return child;
    }

    public SequenceRow[] ToArray() => (SequenceRow[])_innerList.ToArray(typeof(SequenceRow));

    public override string ToString()
    {
        var sb = new System.Text.StringBuilder();
        sb.AppendFormat("{0} :", Count);
        // Lists at most the first five rows after the count and adds "..." when there are more;
        // for example, eight rows print the count, five rows and the ellipsis.
        for (var i = 0; i < Math.Min(5, Count); i++)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }

        if (Count > 5)
        {
            sb.AppendFormat("{0}...", Environment.NewLine);
        }

        return sb.ToString();
    }


    [ExcludeFromCodeCoverage]
    public abstract class SequenceRowsIdx : SequenceRow.SequenceRowIdxBase
    {
        protected SequenceRowsIdx()
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SequenceRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Does nothing, so children created through a CustomSearch index keep the factory's
        /// values.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction => _restriction;

        protected override OrderBy InnerOrderBy => _orderBy;

        public Restriction Restriction { get => _restriction; set => _restriction = value; }

        public OrderBy OrderBy => _orderBy;

        /// <summary>
        /// The first restriction is taken as is, and later ones wrap the current one. So
        /// RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) builds ((a and b) or c).
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction is null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                _restriction = _restriction.And(rightHandSide);
            }
        }

        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction is null)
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
