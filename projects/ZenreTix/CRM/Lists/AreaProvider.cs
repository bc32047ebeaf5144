/*
 * Lists areas by id and name, optionally filtered by a contains match on the name. OnRead uses the
 * name as both display text and tooltip. It passes the filter type as an extra string formatted
 * with the invariant culture, so that text is the same whatever the user's culture.
 */
using System;
using System.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("Area")]
    internal class AreaProvider : AnyTableListProviderBase
    {
        internal AreaProvider()
        {
        }

        private AreaTableInfo _areaTableInfo;

        protected override void Init()
        {
            _areaTableInfo = TablesInfo.GetAreaTableInfo();
        }

        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect();
            sql.ReturnFields.Add(_areaTableInfo.AreaId, _areaTableInfo.Name, _areaTableInfo.FilterType);
            return sql;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            // A null or empty value lists every area; "north" becomes the pattern "%north%".
            if (!String.IsNullOrEmpty(searchValue))
                sql.RestrictionAnd(_areaTableInfo.Name.Like(S.Parameter("%" + searchValue + "%")));
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            int id = reader.GetInt32(_areaTableInfo.AreaId);
            string name = reader.GetString(_areaTableInfo.Name);
            return new SoListItem(id, name, name, lastRank, false, reader.GetInt16(_areaTableInfo.FilterType).ToString(CultureInfo.InvariantCulture));
        }

        protected override TableInfo TableInfo
        {
            get { return _areaTableInfo; }
        }
    }
}
