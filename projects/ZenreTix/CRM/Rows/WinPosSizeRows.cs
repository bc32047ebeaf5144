/*
 * Holds a list of WinPosSizeRow objects together with the index classes that load them. The static
 * GetFrom methods either build an index object (IdxAssocId, IdxAssocIdOwner or CustomSearch) and
 * pass it to ToWinPosSizeRowsAsync, or read rows straight from a reader. Each index supplies a
 * Restriction for loading and an UpdateRow that stamps its key values onto rows. When the
 * collection was made with an index, AddNew creates rows through CreateChild so they carry those
 * keys. The instance methods cast the base class's untyped inner list to WinPosSizeRow, so that
 * list must hold only rows of that type.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class WinPosSizeRows : TableRowsBase
{
	internal WinPosSizeRows(WinPosSizeRow.WinPosSizeRowIdxBase idx) : base(idx)
	{
	}

    public void ForEach(Action<WinPosSizeRow> whatToDo)
    {
		foreach (var _base in _innerList)
		{
			whatToDo((WinPosSizeRow)_base);
		}
	}

    /// <summary>
    /// Returns the first row, in list order, for which condition is true, or null when nothing
    /// matches or the list is empty.
    /// </summary>
    public WinPosSizeRow Find(Predicate<WinPosSizeRow> condition)
    {
		foreach (var _base in _innerList)
		{
			var _child = (WinPosSizeRow)_base;
			if (condition(_child))
			{
				return _child;
			}
		}
		return null;
    }

    /// <summary>
    /// Matching rows are added, in list order, to a fresh collection from CreateNew, leaving this
    /// collection unchanged.
    /// </summary>
    public WinPosSizeRows FindAll(Predicate<WinPosSizeRow> condition)
    {
        var _rows = CreateNew();
        foreach (var _base in _innerList)
        {
			var _child = (WinPosSizeRow)_base;
            if (condition(_child))
            {
                _rows.Add(_child);
            }
        }
        return _rows;
    }

    public static WinPosSizeRows CreateNew()
    {
        return (WinPosSizeRows)ClassFactory.Create(typeof(WinPosSizeRows));
    }

    /// <summary>
    /// Return WinPosSize rows matching the custom search condition and ordering defined in the query object.
    /// If no search condition or ordering have been defined in the query object, records will be returned
    /// in an undefined order.
    /// </summary>
	public static async Task<WinPosSizeRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToWinPosSizeRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Return WinPosSize rows searching by the "IdxAssocId" index. Depending on the index properties,
    /// that may include several levels of granularity, from a specific WinPosSize row to multiple rows.<br />
    /// <br />
    /// The rows will be returned in an undefined order.
    /// </summary>
	public static async Task<WinPosSizeRows> GetFromIdxAssocIdAsync(int assocId, CancellationToken cancellationToken = default)
    {
        return await (new IdxAssocId(assocId)).ToWinPosSizeRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Return WinPosSize rows searching by the "IdxAssocIdOwner" index. Depending on the index properties,
    /// that may include several levels of granularity, from a specific WinPosSize row to multiple rows.<br />
    /// <br />
    /// The rows will be returned in an undefined order.
    /// </summary>
	public static async Task<WinPosSizeRows> GetFromIdxAssocIdOwnerAsync(int assocId, string owner, CancellationToken cancellationToken = default)
    {
        return await (new IdxAssocIdOwner(assocId, owner)).ToWinPosSizeRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Get a WinPosSizeRows collection from a SoDataReader (with all columns). The rows will be returned in
    /// the same order as the rows in the reader.
    /// </summary>
    public static async Task<WinPosSizeRows> GetFromReaderAsync(SoDataReader reader, WinPosSizeTableInfo tableInfo, CancellationToken cancellationToken = default)
    {

		var result = CreateNew();
		// Rows are added in reader order until ReadAsync returns false.
		while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(WinPosSizeRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }

    /// <summary>
    /// Hides the base indexer to return typed rows; an index outside 0 to Count-1 fails in the
    /// inner list.
    /// </summary>
    public new WinPosSizeRow this[int index] => (WinPosSizeRow)_innerList[index];

    public int Add(WinPosSizeRow row)
    {
        return base.Add(row);
    }

    public WinPosSizeRows AddRange(IEnumerable<WinPosSizeRow> rows)
    {
        // Each item goes through Add one at a time; returning this lets calls be chained.
        var enumerator = rows.GetEnumerator();
        while (enumerator.MoveNext())
        {
            Add(enumerator.Current);
        }
        return this;
    }

    /// <summary>
    /// Unlike Add, the row comes from CreateChild, so when this collection has an index the new row
    /// already holds the index's key values.
    /// </summary>
    public WinPosSizeRow AddNew()
	{
		var winPosSizeRowBase = CreateChild();
		Add(winPosSizeRowBase);
		return (WinPosSizeRow)winPosSizeRowBase;
	}

    public void Remove(WinPosSizeRow row)
    {
        base.Remove(row);
    }

	protected override TableRowBase CreateChild()
	{
		// The row is made by ClassFactory; with no index (_idx null) it is returned exactly as
		// created.
		var winPosSizeRow = (WinPosSizeRow)ClassFactory.Create(typeof(WinPosSizeRow));
		if (_idx != null)
		{
			// The row's sentries are detached while the index writes its key values and are then
			// added back, so those writes happen with no sentries on the row.
			var sentries = RemoveSentriesFrom(winPosSizeRow);
			_idx.UpdateRow(winPosSizeRow);
			winPosSizeRow.Sentries.Add(sentries);
		}
		return winPosSizeRow;
	}

    public WinPosSizeRow[] ToArray()
    {
        return (WinPosSizeRow[])_innerList.ToArray(typeof(WinPosSizeRow));
    }

    public override string ToString()
    {
        var stringBuilder = new StringBuilder();
        // Output is the count, then at most five rows one per line, then a "..." line if there are
        // more; with 7 rows that is "7 :", five row lines, then "...".
        stringBuilder.AppendFormat("{0} :", Count);
        for (var i = 0; i < Math.Min(5, Count); i++)
        {
            stringBuilder.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
        }
        if (Count > 5)
        {
            stringBuilder.AppendFormat("{0}...", Environment.NewLine);
        }
        return stringBuilder.ToString();
    }

	/// <summary>
	/// Common base for the three index types below, giving them TableInfo and OnIndexChanged from
	/// the WinPosSizeRow index base.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class WinPosSizeRowsIdx : WinPosSizeRow.WinPosSizeRowIdxBase
	{
	}

	/// <summary>
	/// Selects rows by AssocId and writes that AssocId onto rows created through an indexed
	/// collection.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public sealed class IdxAssocId : WinPosSizeRowsIdx
    {
		private int _assocId;

        public IdxAssocId(int assocId)
        {
            _assocId = assocId;
        }

        public int AssocId
        {
            get
            {
                return _assocId;
            }
            set
            {
                _assocId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            var child = (WinPosSizeRow)baseRow;
            child.AssocId = _assocId;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.AssocId.Equal(S.Parameter(_assocId));
            }
        }
    }

	/// <summary>
	/// Selects rows by AssocId plus a LIKE match on Owner, with the pattern shaped by the search
	/// type.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public sealed class IdxAssocIdOwner : WinPosSizeRowsIdx
    {
        private int _assocId;

		private string _owner;

        private StringSearchType _ownerSearchType;

        /// <summary>
        /// The search type stays at its default value 0.
        /// </summary>
        public IdxAssocIdOwner(int assocId, string owner)
        {
            _assocId = assocId;
			_owner = owner;
        }

        public IdxAssocIdOwner(int assocId, string owner, StringSearchType ownerSearchType)
        {
            _assocId = assocId;
            _owner = owner;
            _ownerSearchType = ownerSearchType;
        }

        public int AssocId
        {
            get
            {
                return _assocId;
            }
            set
            {
                _assocId = value;
                OnIndexChanged();
            }
        }

        public string Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                _owner = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            var child = (WinPosSizeRow)baseRow;
            child.AssocId = _assocId;
            // Owner is copied onto the row only for search type 0; for any other value the row
            // keeps its own Owner.
            if (_ownerSearchType == 0)
            {
                child.Owner = _owner;
            }
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                Restriction val = null;
                val = TableInfo.AssocId.Equal(S.Parameter(_assocId));
				// Wildcards are added around _owner by search type: with owner "ab", BeginsWith
				// gives "ab%", EndsWith "%ab" and Contains "%ab%". Any other value uses _owner as
				// given, so LIKE wildcards inside it still act. A null _owner concatenates as
				// empty, so Contains would give "%%".
				switch (_ownerSearchType)
				{
					case StringSearchType.BeginsWith:
						val = val.And(TableInfo.Owner.Like(S.Parameter(_owner + "%")));
						break;
					case StringSearchType.EndsWith:
						val = val.And(TableInfo.Owner.Like(S.Parameter("%" + _owner)));
						break;
					case StringSearchType.Contains:
						val = val.And(TableInfo.Owner.Like(S.Parameter("%" + _owner + "%")));
						break;
					default:
						val = val.And(TableInfo.Owner.Like(S.Parameter(_owner)));
						break;
				}
				return val;
            }
        }
    }

	/// <summary>
	/// Search whose restriction and ordering are built up by the caller; rows created through it
	/// get no key values because UpdateRow does nothing.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public sealed class CustomSearch : WinPosSizeRowsIdx
    {
        private Restriction _restriction;

        private OrderBy _orderBy;

        /// <summary>
        /// The ordering object exists from construction, and OrderBy has no setter, so callers add
        /// sort terms to it rather than replace it.
        /// </summary>
        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

		public override void UpdateRow(TableRowBase baseRow)
		{
		}

        /// <summary>
        /// Stays null until a restriction is set or combined in.
        /// </summary>
        protected override Restriction InnerRestriction => _restriction;

        protected override OrderBy InnerOrderBy => _orderBy;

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

        public OrderBy OrderBy => _orderBy;

        /// <summary>
        /// The first call just takes rightHandSide; later calls wrap the current restriction, so
        /// RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) yields a.And(b).Or(c).
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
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
        /// Same rule as RestrictionAnd, combining with Or.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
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
