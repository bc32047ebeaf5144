/*
 * Holds a list of ZipToCityRow objects and the nested index types that describe how such a list is
 * selected from the database. Each static GetFrom method builds an index from search values and
 * awaits its ToZipToCityRowsAsync to load the matching rows. GetFromReaderAsync instead builds
 * rows directly from an already open reader. Each index turns its values into a SQL restriction,
 * and through UpdateRow it writes those values into rows created by AddNew. For string indexes,
 * the search type decides both the LIKE pattern and whether UpdateRow copies the value.
 */
using System;
using System.Collections;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class ZipToCityRows : TableRowsBase
{
    #region CTOR
    /// <summary>
    /// Internal, so outside code gets instances through CreateNew or the GetFrom methods; the index
    /// describing the selection is handed to the base class.
    /// </summary>
    internal ZipToCityRows(ZipToCityRow.ZipToCityRowIdxBase idx) : base(idx) { }

    #endregion
    #region Methods and Iterators
    public void ForEach(Action<ZipToCityRow> whatToDo)
    {
        // Calls the action once per row in list order; an empty collection calls it zero times.
        foreach (ZipToCityRow row in _innerList)
            whatToDo(row);
    }

    public ZipToCityRow Find(Predicate<ZipToCityRow> condition)
    {
        // A linear scan that returns the first matching row, or null when no row matches or the
        // collection is empty.
        foreach (ZipToCityRow row in _innerList)
            if (condition(row))
                return row;
        return null;
    }

    public ZipToCityRows FindAll(Predicate<ZipToCityRow> condition)
    {
        // The result comes from CreateNew, so a search with no matches returns an empty collection
        // rather than null.
        ZipToCityRows result = CreateNew();
        foreach (ZipToCityRow row in _innerList)
            if (condition(row))
                result.Add(row);
        return result;
    }
    #endregion Methods and Iterators
    #region CreateNew
    public static ZipToCityRows CreateNew()
    {
        // The instance comes from ClassFactory rather than new, and the cast requires whatever the
        // factory returns to be a ZipToCityRows.
        return (ZipToCityRows)ClassFactory.Create(typeof(ZipToCityRows));
    }
#endregion
#region GetFromIdx

    #region GetFromIdxBase
    public static async Task<ZipToCityRows> GetFromCustomSearchAsync(ZipToCityRows.CustomSearch query, CancellationToken cancellationToken = default)
    {
        // The caller's CustomSearch supplies both the restriction and the sort order for the load.
        return await query.ToZipToCityRowsAsync(cancellationToken);
    }

    public static async Task<ZipToCityRows> GetFromIdxCityAsync(string city, CancellationToken cancellationToken = default)
    {
        // The one-argument IdxCity constructor leaves the search type at its enum default.
        return await new IdxCity(city).ToZipToCityRowsAsync(cancellationToken);
    }

    public static async Task<ZipToCityRows> GetFromIdxCountryIdAsync(int countryId, CancellationToken cancellationToken = default)
    {
        return await new IdxCountryId(countryId).ToZipToCityRowsAsync(cancellationToken);
    }

    public static async Task<ZipToCityRows> GetFromIdxCountryIdZipcodeAsync(int countryId, string zipcode, CancellationToken cancellationToken = default)
    {
        return await new IdxCountryIdZipcode(countryId, zipcode).ToZipToCityRowsAsync(cancellationToken);
    }

    #endregion

    [ExcludeFromCodeCoverage]
    public abstract class ZipToCityRowsIdx : ZipToCityRow.ZipToCityRowIdxBase
    {
        protected ZipToCityRowsIdx() { }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxCity : ZipToCityRowsIdx
    {
        private string _city;
        public IdxCity(string city)
        {
            _city = city;
        }

        /// <summary>
        /// The one-argument constructor never sets this, so it keeps the enum's default value.
        /// </summary>
        private StringSearchType _citySearchType;

        public IdxCity(string city, StringSearchType citySearchType)
        {
            _city = city;
            _citySearchType = citySearchType;
        }

        public string City
        {
            get { return _city; }
            set { _city = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ZipToCityRow row = (ZipToCityRow)baseRow;
            // Only an exact search names a single city, so pattern searches leave the new row's
            // City untouched.
            if (_citySearchType == StringSearchType.Exact)
                row.City = _city;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                Restriction result = null;
                // With city "Ber", BeginsWith gives LIKE 'Ber%', EndsWith gives '%Ber' and
                // Contains gives '%Ber%'; Exact and any other value still use LIKE with the bare
                // value, so % or _ inside the city act as wildcards.
                switch (_citySearchType)
                {
                    case StringSearchType.BeginsWith:
                        result = TableInfo.City
                           .Like(S.Parameter(_city + "%"));
                        break;
                    case StringSearchType.EndsWith:
                        result = TableInfo.City.Like
                          (S.Parameter("%" + _city));
                        break;
                    case StringSearchType.Contains:
                        result =
                        TableInfo.City.Like(S.Parameter("%" + _city + "%"));
                        break;
                    case StringSearchType.Exact:
                    default:
                        result = TableInfo.City.Like(S.Parameter(_city));
                        break;
                }
                return result;
            }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxCountryId : ZipToCityRowsIdx
    {
        private int _countryId;
        public IdxCountryId(int countryId)
        {
            _countryId = countryId;
        }

        public int CountryId
        {
            get { return _countryId; }
            set { _countryId = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ZipToCityRow row = (ZipToCityRow)baseRow;
            // Country id is always an exact value, so every new row receives it.
            row.CountryId = _countryId;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                // Plain equality, so only rows with exactly this country id match.
                return TableInfo.CountryId
                     .Equal(S.Parameter(_countryId));
            }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxCountryIdZipcode : ZipToCityRowsIdx
    {
        private int _countryId;

        private string _zipcode;

        public IdxCountryIdZipcode(int countryId, string zipcode)
        {
            _countryId = countryId;
            _zipcode = zipcode;
        }

        private StringSearchType _zipcodeSearchType;

        public IdxCountryIdZipcode(int countryId, string zipcode, StringSearchType zipcodeSearchType)
        {
            _countryId = countryId;
            _zipcode = zipcode;
            _zipcodeSearchType = zipcodeSearchType;
        }

        public int CountryId
        {
            get { return _countryId; }
            set { _countryId = value; OnIndexChanged(); }
        }

        public string Zipcode
        {
            get { return _zipcode; }
            set { _zipcode = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ZipToCityRow row = (ZipToCityRow)baseRow;
            row.CountryId = _countryId;
            // Country id is always copied, but the zipcode is copied only for an exact search,
            // since a pattern names no single value.
            if (_zipcodeSearchType == StringSearchType.Exact)
                row.Zipcode = _zipcode;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                Restriction result = null;
                // Country id is always matched by equality, and the zipcode condition is joined
                // with And; for example (47, "10", Contains) gives CountryId = 47 AND Zipcode LIKE
                // '%10%'.
                result = TableInfo.CountryId
                        .Equal(S.Parameter(_countryId));
                switch (_zipcodeSearchType)
                {
                    case StringSearchType.BeginsWith:
                        result = result.And(TableInfo.Zipcode.Like(S.Parameter(_zipcode + "%")));
                        break;
                    case StringSearchType.EndsWith:
                        result = result.And(TableInfo.Zipcode.Like
                          (S.Parameter("%" + _zipcode)));
                        break;
                    case StringSearchType.Contains:
                        result = result.And(
                             TableInfo.Zipcode.Like(S.Parameter("%" + _zipcode + "%")));
                        break;
                    case StringSearchType.Exact:
                    default:
                        result = result.And(TableInfo.Zipcode.Like(S.Parameter(_zipcode)));
                        break;
                }
                return result;
            }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ZipToCityRowsIdx
    {
        public CustomSearch() : base()
        {
            // Created up front so the OrderBy getter never returns null, and callers add sort
            // terms to this object.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Does nothing, so rows added through AddNew under a custom search get no preset values.
        /// </summary>
        public override void UpdateRow(TableRowBase row) { }

        Restriction _restriction;
        OrderBy _orderBy;
        protected override Restriction InnerRestriction
        {
            // Stays null until the setter or one of the Restriction methods assigns it.
            get { return _restriction; }
        }

        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        public Restriction Restriction
        {
            set { _restriction = value; }
            get { return _restriction; }
        }

        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first call simply stores the right-hand side, so a null start never gets
            // combined.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                // Each call wraps the whole current restriction, so call order sets the grouping:
                // And(a), Or(b), And(c) gives (a OR b) AND c.
                _restriction = _restriction.And(rightHandSide);
            }
        }

        public void RestrictionOr(Restriction rightHandSide)
        {
            // Like RestrictionAnd, a null start just takes the right-hand side, and later calls
            // join with Or.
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

    #endregion

    #region Row handling code
    public ZipToCityRow this[int index]
    {
        get
        {
            // Casts the stored entry to the row type; an index outside 0..Count-1 is not checked
            // here.
            return (ZipToCityRow)_innerList[index];
        }
    }
    public int Add(ZipToCityRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Add multiple rows to this collection without any verification.
    /// This includes row owners.
    /// </summary>
    /// <param name="rows">Enumeration of rows to add</param>
    /// <returns>Me.</returns>
    public ZipToCityRows AddRange(IEnumerable<ZipToCityRow> rows)
    {
        // Goes straight to base.Add, so the index values are not applied to these rows, unlike in
        // AddNew.
        foreach (ZipToCityRow row in rows)
            base.Add(row);
        return this;
    }

    public ZipToCityRow AddNew()
    {
        // Creating through CreateChild presets the index values before the row joins the list.
        ZipToCityRow r = (ZipToCityRow)CreateChild();
        base.Add(r);
        return r;
    }

    public new void Remove(ZipToCityRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        ZipToCityRow tableRow = (ZipToCityRow)ClassFactory.Create(typeof(ZipToCityRow));
        // A collection without an index creates plain factory rows with nothing preset.
        if (_idx != null)
        {
            // Sentries are taken off first and added back after UpdateRow, so the index columns
            // are written while the row has none of its sentries attached.
            SentryCollection sentries = RemoveSentriesFrom(tableRow);
            _idx.UpdateRow(tableRow);
            tableRow.Sentries.Add(sentries);
        }

        return tableRow;
    }


    public ZipToCityRow[] ToArray()
    {
        // Returns a typed array of the rows in list order.
        return (ZipToCityRow[])_innerList.ToArray(typeof(ZipToCityRow));
    }


    public override string ToString()
    {
        StringBuilder r = new StringBuilder();
        r.AppendFormat("{0} :", Count);
        // Lists at most five rows; with seven rows, the output is "7 :" followed by five row lines
        // and a final "..." line.
        for (int i = 0; i < Math.Min(5, Count); i++)
            r.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        if (Count > 5)
            r.AppendFormat("{0}...", Environment.NewLine);
        return r.ToString();
    }

    public static async Task<ZipToCityRows> GetFromReaderAsync(SoDataReader reader, ZipToCityTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        ZipToCityRows result = CreateNew();
        // Reads until ReadAsync returns false, building each row with the same tableInfo; the
        // reader is neither closed nor disposed here.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(ZipToCityRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }

    #endregion Row handling code
}
