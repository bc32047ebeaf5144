/*
 * Holds KbHttpLinkRow objects in the base class's inner list and offers typed lookup, add, remove
 * and search helpers over it. Collections come from ClassFactory through CreateNew, get filled
 * from an open reader, or get loaded through an index object: IdxEntryId for one EntryId value, or
 * CustomSearch for a caller-built restriction and order. When a collection is tied to an index,
 * new rows made by CreateChild are given that index's values, so they match the index's
 * restriction.
 */
namespace ZenreTix.CRM.Rows;

using ZenreTix.Data;
using ZenreTix.Data.DatabaseIndependence.SchemaInformation;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZenreTix.CRM.Security;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// This KbHttpLinkRows class is a collection of KbHttpLinkRow objects from the KbHttpLink table.<para />
/// The class inherits from TableRowsBase, please look there for other important methods and properties on a collection of rows.<para />
/// Rows can be fetched through an index (IdxEntryId) or through a CustomSearch.
/// </summary>
[ExcludeFromCodeCoverage]
public class KbHttpLinkRows : TableRowsBase
{
    /// <summary>
    /// Internal, so outside code gets an index-bound collection only through the static Get
    /// methods; CreateNew is the public route to a collection with no index.
    /// </summary>
    internal KbHttpLinkRows(KbHttpLinkRow.KbHttpLinkRowIdxBase idx)
        : base(idx)
    { }

    public void ForEach(Action<KbHttpLinkRow> whatToDo)
    {
        foreach (KbHttpLinkRow row in _innerList)
        {
            whatToDo.Invoke(row);
        }
    }

    /// <summary>
    /// Returns the first match in list order, or null when nothing matches or the list is empty.
    /// </summary>
    public KbHttpLinkRow Find(Predicate<KbHttpLinkRow> condition)
    {
        foreach (KbHttpLinkRow row in _innerList)
        {
            if (condition.Invoke(row))
                return row;
        }
        return null;
    }

    /// <summary>
    /// The result comes from CreateNew and so has no index; it holds the same row objects as this
    /// list, not copies.
    /// </summary>
    public KbHttpLinkRows FindAll(Predicate<KbHttpLinkRow> condition)
    {
        KbHttpLinkRows returnList = CreateNew();
        foreach (KbHttpLinkRow row in _innerList)
        {
            if (condition.Invoke(row))
                returnList.Add(row);
        }
        return returnList;
    }

    /// <summary>
    /// This method calls ClassFactory.Create(typeof(KbHttpLinkRows)).
    /// </summary>
    public static KbHttpLinkRows CreateNew()
    {
        // The cast throws if the factory returns something other than a KbHttpLinkRows.
        return (KbHttpLinkRows)ClassFactory.Create(typeof(KbHttpLinkRows));
    }

    public static async Task<KbHttpLinkRows> GetFromCustomSearchAsync(KbHttpLinkRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
    {
        return await query.ToKbHttpLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// For example, entryId 42 yields the rows whose EntryId equals a parameter holding 42.
    /// </summary>
    public static async Task<KbHttpLinkRows> GetFromIdxEntryIdAsync(int entryId, System.Threading.CancellationToken cancellationToken = default)
    {
        return await new KbHttpLinkRows.IdxEntryId(entryId).ToKbHttpLinkRowsAsync(cancellationToken);
    }


    
    /// <summary>
    /// Fills KbHttpLinkRows from the passed in reader and tableInfo
    /// </summary>
    /// <param name="reader">From that reader</param>
    /// <param name="tableInfo">Using that tableInfo</param>
    public static async Task<KbHttpLinkRows> GetFromReaderAsync(SoDataReader reader, KbHttpLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
    {
        // The result comes from CreateNew, so rows added later through AddNew get no index values.
        KbHttpLinkRows result = CreateNew();
        // Reads until ReadAsync returns false, and each row is built with the same tableInfo; the
        // reader is not closed here.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(KbHttpLinkRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }



#region Getter
    public KbHttpLinkRow this[int index]
    {
        get { return (KbHttpLinkRow)_innerList[index]; }
    }
#endregion
#region Add
    public int Add(KbHttpLinkRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// The positions returned by base.Add are dropped so that the call can return this and be
    /// chained.
    /// </summary>
    public KbHttpLinkRows AddRange(IEnumerable<KbHttpLinkRow> rows)
    {
        foreach (KbHttpLinkRow row in rows)
        {
            base.Add(row);
        }
        return this;
    }

    /// <summary>
    /// Creates a new new KbHttpLinkRow with values by calling default values and adds it to this object
    /// </summary>
    /// <returns>A KbHttpLinkRow</returns>
    public KbHttpLinkRow AddNew()
    {
        // CreateChild has already applied any index values, so the row added here already matches
        // this collection's index.
        KbHttpLinkRow row = (KbHttpLinkRow)CreateChild();
        base.Add(row);
        return row;
    }

    public void Remove(KbHttpLinkRow row)
    {
        base.Remove(row);
    }
#endregion

    protected override TableRowBase CreateChild()
    {
        KbHttpLinkRow row = (KbHttpLinkRow)ClassFactory.Create(typeof(KbHttpLinkRow));
        if (_idx != null)
        {
            // The row's sentries are taken off before UpdateRow writes the index values and are
            // put back afterwards, so UpdateRow runs while the row has none of them attached.
            SentryCollection tempSentries = RemoveSentriesFrom(row);
            // With IdxEntryId(42), for example, this sets the new row's EntryId to 42.
            _idx.UpdateRow(row);
            row.Sentries.Add(tempSentries);
        }
        return row;
    }

    /// <summary>
    /// When we have to hand our rows over to a method not supporting IList, we go the ToArray route.
    /// </summary>
    public KbHttpLinkRow[] ToArray()
    {
        return (KbHttpLinkRow[])_innerList.ToArray(typeof(KbHttpLinkRow));
    }
    
    public override string ToString()
    {
        System.Text.StringBuilder result = new System.Text.StringBuilder();
        result.AppendFormat("{0} :", Count);
        // Only the first five rows are listed; with Count 7 the text is "7 :", then five row
        // lines, then a line with "...".
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }
        if (Count > 5)
            result.AppendFormat("{0}...", Environment.NewLine);
        return result.ToString();
    }

#region Idx class
    [ExcludeFromCodeCoverage]
    public abstract class KbHttpLinkRowsIdx : KbHttpLinkRow.KbHttpLinkRowIdxBase
    {
        protected KbHttpLinkRowsIdx()
        { }
    }

#region EntryId
    [ExcludeFromCodeCoverage]
    public sealed class IdxEntryId : KbHttpLinkRowsIdx
    {
        private int _entryId;

        public IdxEntryId(int entryId)
        {
            // The constructor sets the field directly, so OnIndexChanged is not raised here,
            // unlike through the EntryId setter.
            _entryId = entryId;
        }

        public int EntryId
        {
            get { return _entryId; }
            set
            {
                _entryId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((KbHttpLinkRow)baseRow).EntryId = _entryId;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                // The value is sent as a parameter, not written into the SQL text.
                return TableInfo.EntryId.Equal(S.Parameter(_entryId));
            }
        }
    }
#endregion
#region CustomSearch
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : KbHttpLinkRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
            // Each search starts with its own empty order-by and a null restriction until one is
            // set or combined in.
            _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
        }

        public override void UpdateRow(TableRowBase row)
        {
            //Nothing has to be done here, the restriction has been set by the user.
        }

        protected override Restriction InnerRestriction
        {
            get { return _restriction; }
        }

        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        public Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first call only stores its argument, so starting from null needs no neutral
            // term; calls combine in order, so And(a), And(b), Or(c) gives (a And b) Or c.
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
#endregion
}
