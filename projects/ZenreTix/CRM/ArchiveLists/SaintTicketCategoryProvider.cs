/*
 * Lists top-level ticket categories by reading id, name and external name from the category table,
 * with an "all" item of id -1 placed at the root. Init must run before the query and read methods,
 * since they all read _catInfo. A search value narrows the main query to names starting with that
 * text.
 */
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Lists;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    [MDOProviderPlugin("saintTicketCategory")]
    public class SaintTicketCategoryProvider : AnyTableListProviderBase
    {
        private EjCategoryTableInfo _catInfo;
        private int _rank;

        protected override void Init()
        {
            // Every other member dereferences this table info, so it has to be set here first.
            _catInfo = TablesInfo.GetEjCategoryTableInfo();
        }

        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect("SaintTicketCategoryProvider");
            sql.ReturnFields.Add(
                _catInfo.EjCategoryId,
                _catInfo.Name,
                _catInfo.ExternalName
            );

            // Only rows whose ParentId is -1 are returned, which limits the list to root
            // categories.
            sql.Restriction = _catInfo.ParentId.Equal(S.Parameter(-1));
            return sql;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            // Appends "%" for a prefix match: "Sup" becomes LIKE 'Sup%', which is ANDed onto the
            // parent restriction.
            sql.RestrictionAnd(_catInfo.Name.Like(S.Parameter(searchValue + "%")));
        }

        protected override ISoListItem OnRead(
            SoDataReader reader,
            short lastRank
        )
        {
            int itemId = reader.GetInt32(_catInfo.EjCategoryId);
            string itemName = reader.GetString(_catInfo.Name);
            string itemExternalName = reader.GetString(_catInfo.ExternalName);

            // The rank comes from the _rank field rather than lastRank, rising 1, 2, 3 across
            // reads on this instance and cast to short.
            return new SoListItem(
                itemId,
                itemName,
                itemExternalName,
                (short)++_rank,
                false,
                string.Empty,
                0,
                string.Empty,
                string.Empty,
                string.Empty,
                ""
            );
        }

        protected override void OnPreGetRootItems(List<ISoListItem> items)
        {
            // Puts the -1 catch-all entry in the root list alongside the rows read from the table.
            items.Add(
                new SoListItem(
                    -1,
                    "[SR_ACTIVITY_DIRECTION_ALL]",
                    string.Empty,
                    string.Empty
                )
            );
        }

        protected override TableInfo TableInfo
        {
            get
            {
                return _catInfo;
            }
        }
    }
}
