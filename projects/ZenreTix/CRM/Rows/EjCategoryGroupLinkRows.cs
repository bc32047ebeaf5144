/*
 * Holds a typed list of EjCategoryGroupLinkRow on top of TableRowsBase. Nested index classes each
 * describe a query restriction and know how to stamp their key value into a new row. The static
 * GetFrom methods build an index (IdxEjCategoryId, IdxGroupId or CustomSearch) and hand it to
 * ToEjCategoryGroupLinkRowsAsync. GetFromReaderAsync instead reads rows straight from an open
 * reader. When the collection has an index, AddNew makes rows through CreateChild, which copies
 * the index key into each new row. The lookups, the indexer and ForEach all work on the base
 * _innerList and cast each element.
 */
#nullable enable
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class EjCategoryGroupLinkRows : TableRowsBase
{
    internal EjCategoryGroupLinkRows(EjCategoryGroupLinkRow.EjCategoryGroupLinkRowIdxBase idx)
        : base(idx)
    {
    }

    public void ForEach(Action<EjCategoryGroupLinkRow> whatToDo)
    {
        foreach (var row in this._innerList)
        {
            whatToDo((EjCategoryGroupLinkRow)row);
        }
    }

    /// <summary>
    /// Builds the collection through ClassFactory rather than the internal constructor, so the
    /// caller gets whatever object the factory makes for this type.
    /// </summary>
    public static EjCategoryGroupLinkRows CreateNew()
    {
        return (EjCategoryGroupLinkRows)ClassFactory.Create(typeof(EjCategoryGroupLinkRows));
    }

    /// <summary>
    /// Checks rows in list order and returns the first match, or null if none matches.
    /// </summary>
    public EjCategoryGroupLinkRow? Find(Predicate<EjCategoryGroupLinkRow> condition)
    {
        foreach (var row in this._innerList)
        {
            if (condition((EjCategoryGroupLinkRow)row))
            {
                return (EjCategoryGroupLinkRow)row;
            }
        }

        return null;
    }

    /// <summary>
    /// The result is a separate collection from CreateNew, holding the matching rows in their
    /// original order. It is built without this collection's index.
    /// </summary>
    public EjCategoryGroupLinkRows FindAll(Predicate<EjCategoryGroupLinkRow> condition)
    {
        var resultRows = EjCategoryGroupLinkRows.CreateNew();
        foreach (var row in this._innerList)
        {
            if (condition((EjCategoryGroupLinkRow)row))
            {
                resultRows.Add((EjCategoryGroupLinkRow)row);
            }
        }

        return resultRows;
    }

    public static async Task<EjCategoryGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
    {
        return await query.ToEjCategoryGroupLinkRowsAsync(cancellationToken);
    }

    public static async Task<EjCategoryGroupLinkRows> GetFromIdxEjCategoryIdAsync(int ejCategoryId, System.Threading.CancellationToken cancellationToken = default)
    {
        return await new EjCategoryGroupLinkRows.IdxEjCategoryId(ejCategoryId).ToEjCategoryGroupLinkRowsAsync(cancellationToken);
    }

    public static async Task<EjCategoryGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, System.Threading.CancellationToken cancellationToken = default)
    {
        return await new EjCategoryGroupLinkRows.IdxGroupId(groupId).ToEjCategoryGroupLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Calls ReadAsync until it returns false, so the reader is used up afterwards. Each row's
    /// columns are found through tableInfo.
    /// </summary>
    public static async Task<EjCategoryGroupLinkRows> GetFromReaderAsync(SoDataReader reader, EjCategoryGroupLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
    {
        var result = EjCategoryGroupLinkRows.CreateNew();
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(EjCategoryGroupLinkRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }

    /// <summary>
    /// Hides the base indexer so callers get the typed row without casting.
    /// </summary>
    public new EjCategoryGroupLinkRow this[int index] => (EjCategoryGroupLinkRow)_innerList[index];

    public new int Add(EjCategoryGroupLinkRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Adds each row through Add and returns this collection so calls can be chained.
    /// </summary>
    public EjCategoryGroupLinkRows AddRange(IEnumerable<EjCategoryGroupLinkRow> rows)
    {
        foreach (EjCategoryGroupLinkRow row in rows)
        {
            this.Add(row);
        }

        return this;
    }

    /// <summary>
    /// CreateChild sets the index key on the new row before it is added, so the row already matches
    /// this collection's restriction.
    /// </summary>
    public new EjCategoryGroupLinkRow AddNew()
    {
        EjCategoryGroupLinkRow newRow = (EjCategoryGroupLinkRow)this.CreateChild();
        this.Add(newRow);
        return newRow;
    }

    public new void Remove(EjCategoryGroupLinkRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// The row's sentries are taken off before the index writes its key field and put back
    /// afterwards. This way the key is set while none of them is attached. With no _idx, the row
    /// keeps the values the factory gave it.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        var newRow = (EjCategoryGroupLinkRow)ClassFactory.Create(typeof(EjCategoryGroupLinkRow));
        if (_idx != null)
        {
            var tempSentries = this.RemoveSentriesFrom(newRow);
            _idx.UpdateRow(newRow);
            newRow.Sentries.Add(tempSentries);
        }

        return newRow;
    }

    public EjCategoryGroupLinkRow[] ToArray()
    {
        return (EjCategoryGroupLinkRow[])this._innerList.ToArray(typeof(EjCategoryGroupLinkRow));
    }

    public override string ToString()
    {
        var sb = new System.Text.StringBuilder();
        // Example: with 7 rows this gives "7 :", then five rows each on its own line, then a line
        // with "...". With 0 rows it gives just "0 :".
        sb.AppendFormat("{0} :", this.Count);
        for (int i = 0; i < Math.Min(5, this.Count); i++)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }

        if (this.Count > 5)
        {
            sb.AppendFormat("{0}...", Environment.NewLine);
        }

        return sb.ToString();
    }

    /// <summary>
    /// Serves as the common base for this collection's indexes. Each subclass both restricts a
    /// query and, through UpdateRow, makes new rows match that restriction.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class EjCategoryGroupLinkRowsIdx : EjCategoryGroupLinkRow.EjCategoryGroupLinkRowIdxBase
    {
        protected EjCategoryGroupLinkRowsIdx()
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxEjCategoryId : EjCategoryGroupLinkRows.EjCategoryGroupLinkRowsIdx
    {
        private int _ejCategoryId;
        public IdxEjCategoryId(int ejCategoryId)
        {
            _ejCategoryId = ejCategoryId;
        }

        public int EjCategoryId
        {
            get
            {
                return _ejCategoryId;
            }

            set
            {
                _ejCategoryId = value;
                // OnIndexChanged runs only when the property is set. Setting the value through the
                // constructor doesn't call it.
                OnIndexChanged();
            }
        }

        /// <summary>
        /// CreateChild calls this, so every row added with AddNew takes this index's EjCategoryId.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((EjCategoryGroupLinkRow)baseRow).EjCategoryId = _ejCategoryId;
        }

        /// <summary>
        /// Matches rows whose EjCategoryId equals the stored value, passed as a query parameter.
        /// </summary>
        protected override Restriction InnerRestriction => TableInfo.EjCategoryId.Equal(S.Parameter(_ejCategoryId));
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxGroupId : EjCategoryGroupLinkRows.EjCategoryGroupLinkRowsIdx
    {
        private int _groupId;
        public IdxGroupId(int groupId)
        {
            _groupId = groupId;
        }

        public int GroupId
        {
            get
            {
                return _groupId;
            }

            set
            {
                _groupId = value;
                // Works like IdxEjCategoryId.EjCategoryId, but for GroupId.
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((EjCategoryGroupLinkRow)baseRow).GroupId = _groupId;
        }

        /// <summary>
        /// Matches rows whose GroupId equals the stored value, passed as a query parameter.
        /// </summary>
        protected override Restriction InnerRestriction => TableInfo.GroupId.Equal(S.Parameter(_groupId));
    }

    /// <summary>
    /// Unlike the key indexes, this one builds its restriction and ordering from the caller's
    /// calls.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : EjCategoryGroupLinkRows.EjCategoryGroupLinkRowsIdx
    {
        Restriction? _restriction = null;
        OrderBy _orderBy = null!;

        public CustomSearch()
        {
            this._orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// A free-form search has no single key to copy, so rows from AddNew on such a collection
        /// keep the values the factory gave them.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
            // do nothing
        }

        /// <summary>
        /// Stays null until a restriction is set or joined. The setter replaces whatever was built
        /// before.
        /// </summary>
        protected override Restriction? InnerRestriction => this._restriction;

        protected override OrderBy? InnerOrderBy => this._orderBy;

        public Restriction? Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        public OrderBy OrderBy => this._orderBy;

        /// <summary>
        /// The first call just stores the condition. Later calls join it to what is already there:
        /// And(a) then And(b) gives a.And(b).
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

        /// <summary>
        /// Joins happen in call order. And(a), Or(b), And(c) gives (a Or b) And c, so to group
        /// conditions another way, build the Restriction first and pass it in whole.
        /// </summary>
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
