/*
 * Lists satellites for pick lists. Each row pairs a satellite id with the name of the area it is
 * joined to. The list can be narrowed by a substring of the area name, and an extra central entry
 * is added when additional info asks for it. Init must run before GetMainQuery,
 * SetSearchRestriction and OnRead, because all three use the table infos it loads.
 */
using System.Collections.Generic;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DataAccess;
using ZenreTix.Exceptions;

using T = ZenreTix.Data.TablesInfo;


namespace ZenreTix.CRM.Lists
{
    [MDOProviderPluginAttribute("Satellites")]
    [MDOAdditionalInfoAttribute("addcentral", "add a the central satellite to list", "1")]
    public class SatellitesProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "Satellites";
        SatelliteTableInfo _satelliteTableInfo;
        AreaTableInfo _areaInfo;

        protected override void Init()
        {
            _satelliteTableInfo = T.GetSatelliteTableInfo();
            _areaInfo = T.GetAreaTableInfo(); 
        }

        protected override Select GetMainQuery()
        {
            Select select = S.NewSelect("SatelliteProvider");
            // Inner join, so a satellite whose AreaId has no matching area row does not appear in
            // the list.
            select.JoinRestriction.InnerJoin(_satelliteTableInfo.AreaId.Equal(_areaInfo.AreaId));
            select.ReturnFields.Add(_satelliteTableInfo.SatelliteId);
            select.ReturnFields.Add(_areaInfo.Name);
            select.OrderBy.Add(_satelliteTableInfo.SatelliteId); 
            return select;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            if (!string.IsNullOrEmpty(searchValue))
            {
                // The term is wrapped in % on both sides, so "nor" matches any area name
                // containing it. A null or empty term adds no restriction.
                sql.RestrictionAnd(_areaInfo.Name.Like(S.Parameter("%" + searchValue + "%")));
            }
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            int id = reader.GetInt32(_satelliteTableInfo.SatelliteId);
            string name = reader.GetString(_areaInfo.Name);

            // Only the id and the area name carry data; the other arguments are fixed empty or
            // zero values.
            return new SoListItem(id, name, string.Empty, 0, false, string.Empty, 0, string.Empty, string.Empty); 
        }

        protected override TableInfo TableInfo
        {
            get { return _satelliteTableInfo; }
        }

        protected override void OnPreGetRootItems(List<ISoListItem> items)
        {
            // Contains is a substring test on the whole additional info string, so any value
            // containing addcentral turns this on. The added entry has id 0 and a resource-string
            // name.
            if (AdditionalInfo.Contains("addcentral"))
            {
                items.Add(new SoListItem(0, "[SR_ADMIN_LIST_CENTRAL]", string.Empty, string.Empty)); 
            }
        }

    }
}
