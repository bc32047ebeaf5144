/*
 * Lists URL-type external applications, each with the comma separated ids of the groups it is
 * linked to. The query returns one row per application and group, ordered by application id.
 * OnRead merges consecutive rows of the same application in the _current fields and emits an
 * application only when a row for the next one arrives. ExecuteQuery then emits the last pending
 * application once the reader is exhausted.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
	[MDOProviderPlugin(ProviderName)]
	public class WebPanelGroupProvider : AnyTableListProviderBase
	{
		public new const string ProviderName = "WebPanelGroup";

        ExtAppGroupLinkTableInfo _groupLinkTableInfo;
        ExtAppTableInfo _extAppTableInfo;
        /// <summary>
        /// These fields carry state between OnRead calls within one read: the pending application's
        /// group list, id and name. _rank numbers the emitted items.
        /// </summary>
        private string _currentGroups = "";
        private int _currentExtAppId = -1;
        private string _currentName = "";
        short _rank = 0;

        protected override void Init()
        {
            _groupLinkTableInfo = TablesInfo.GetExtAppGroupLinkTableInfo();
            _extAppTableInfo = TablesInfo.GetExtAppTableInfo();
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            if(!string.IsNullOrEmpty(searchValue))
            {
                // Contains match: "web" matches any name with "web" anywhere in it.
                sql.RestrictionAnd(_extAppTableInfo.Name.Like(S.Parameter("%" + searchValue + "%")));
            }
        }

        protected override Select GetMainQuery()
        {
            var sel = S.NewSelect();
            sel.ReturnFields.Add(_extAppTableInfo.ExtAppId, _extAppTableInfo.Name, _groupLinkTableInfo.GroupId);
            sel.RestrictionAnd(_extAppTableInfo.AppType.Equal(S.Parameter((int)ApplicationType.URL)));
            sel.JoinRestriction.InnerJoin(_extAppTableInfo.ExtAppId.Equal(_groupLinkTableInfo.ExtAppId));
            // The merging in OnRead depends on this order. Without it, one application's rows
            // could be split into several items.
            sel.OrderBy.Add(_extAppTableInfo.ExtAppId);
            return sel;
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            var extAppId = reader.GetInt32(_extAppTableInfo.ExtAppId);
            var name = reader.GetString(_extAppTableInfo.Name);
            var groupId = reader.GetInt32(_groupLinkTableInfo.GroupId);

            ISoListItem retItem = null;
            // Worked example with rows (5,A,1), (5,A,2), (7,B,3). The first row finds pending id
            // -1 with no groups, so it only starts application 5 with "1". The second row appends,
            // giving "1,2". The third emits item 5 "A" with data "1,2" and starts application 7
            // with "3".
            if (extAppId == _currentExtAppId)
            {
                _currentGroups += string.Format(",{0}", groupId);
            }
            else
            {
                var groups = _currentGroups.TrimStart(',');
                _currentGroups = string.Format("{0}", groupId);
                var desc = _currentName;
                _currentName = name;
                var extId = _currentExtAppId;
                _currentExtAppId = extAppId;
                // Skips the emit on the first row, when nothing is pending yet.
                if (groups != "")
                    retItem = new SoListItem(extId, desc, string.Empty, _rank++, false, string.Empty, 0, string.Empty, string.Empty, groups, "");
            }

            return retItem;
        }

        protected override TableInfo TableInfo
        {
            get { return _extAppTableInfo; }
        }

        protected override SoDataReader ExecuteReader(SoCommand cmd)
        {
            return cmd.ExecuteReader();
        }

        protected override void ExecuteQuery(Select sql, List<ISoListItem> resultCollection)
        {
            using (var conn = ConnectionFactory.GetConnection())
            {
                var cmd = conn.CreateCommand();
                cmd.SqlCommand = sql;
                conn.Open();
                using (var reader = ExecuteReader(cmd))
                {
                    // Items take their rank from _rank inside OnRead, not from this value.
                    short rank = 0;
                    while (!reader.IsClosed && reader.Read())
                    {
                        var nextItem = OnRead(reader, rank);
                        if (nextItem != null)
                        {
                            rank = nextItem.Rank;
                            resultCollection.Add(nextItem);
                        }
                    }

                    // Emits the application still pending after the last row (7 "B" with "3" in
                    // the example above). Without this step the last application would never be
                    // listed.
                    var last = _currentGroups.TrimStart(',');
                    if(last != "")
                        resultCollection.Add(new SoListItem(_currentExtAppId, _currentName, string.Empty, _rank++, false, string.Empty, 0, string.Empty, string.Empty, last, ""));
                }
            }
        }
	}
}
