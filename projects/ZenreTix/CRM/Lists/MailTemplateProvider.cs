/*
 * Lists outgoing email templates linked to the current user's groups, ordered by rank, with a
 * fixed "mail.htm" entry added ahead of the database rows. Init loads the template table info that
 * the query, the search restriction, OnRead and the TableInfo property all read, so it must run
 * before them.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Util;
using System.Linq;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("MailTemplate")]
    class MailTemplateProvider: AnyTableListProviderBase
    {
        DocTmplTableInfo _docTmplTableInfo;

        internal MailTemplateProvider()
        {
        }

        protected override void Init()
        {
            _docTmplTableInfo = TablesInfo.GetDocTmplTableInfo();
        }

        protected override Select GetMainQuery()
        {
            DocTmplGroupLinkTableInfo docGroupLinkTableInfo = TablesInfo.GetDocTmplGroupLinkTableInfo();
            
            // The group list is built from the user's secondary groups, plus the primary group
            // when its id is positive.
            var groups = SoContext.CurrentPrincipal.SecondaryGroups.Select(S.Parameter).Cast<Argument>().ToList();
            if (SoContext.CurrentPrincipal.GroupId > 0) groups.Add(S.Parameter(SoContext.CurrentPrincipal.GroupId));

            Select sql = S.NewSelect();
            sql.ReturnFields.Add(_docTmplTableInfo.DocTmplId, _docTmplTableInfo.Name, _docTmplTableInfo.Tooltip, _docTmplTableInfo.RecordType, _docTmplTableInfo.Rank);
            // The inner join means a template with no group link never appears.
            sql.JoinRestriction.InnerJoin(_docTmplTableInfo.DocTmplId.Equal(docGroupLinkTableInfo.DocTmplId));
            sql.RestrictionAnd((_docTmplTableInfo.RecordType).Equal(S.Parameter(DocTmplType.Email)));
            sql.RestrictionAnd(_docTmplTableInfo.Direction.Equal(S.Parameter(DocTmplDirection.Outgoing)));
            // With no groups at all, the group restriction is skipped, so linked templates from
            // every group are returned.
            if (groups.Count > 0)
            {
                sql.RestrictionAnd(docGroupLinkTableInfo.GroupId.In(groups.ToArray()));
            }
            sql.OrderBy.Add(_docTmplTableInfo.Rank);
            return sql;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            if (!string.IsNullOrEmpty(searchValue))
            {
                // Search is a prefix match on the name. For example, "Inv" becomes "Inv%". A null
                // or empty search adds no restriction.
                sql.RestrictionAnd(_docTmplTableInfo.Name.Like(S.Parameter(searchValue + "%")));
            }
        }
        protected override ISoListItem OnRead(ZenreTix.Data.SoDataReader reader, short lastRank)
        {
            // The item type string is the record type number, formatted in the invariant culture.
            return new SoListItem(reader .GetInt32(_docTmplTableInfo.DocTmplId),
                reader.GetString(_docTmplTableInfo.Name),
                reader.GetString(_docTmplTableInfo.Name),
                lastRank,
                false,
                reader.GetInt16(_docTmplTableInfo.RecordType).ToString(System.Globalization.CultureInfo.InvariantCulture),
                0,
                string.Empty, string.Empty, string.Empty, "");
        }

        protected override void OnPreGetRootItems(System.Collections.Generic.List<ISoListItem> items)
        {
            // Ensure the email template is always available in fallback.
            items.Add(new SoListItem(-1, "mail.htm", "mail.htm", 0, false, ((short)DocTmplType.Email).ToString(System.Globalization.CultureInfo.InvariantCulture), 0, string.Empty, string.Empty, string.Empty, ""));

            base.OnPreGetRootItems(items);
        }

        protected override TableInfo TableInfo
        {
            get { return _docTmplTableInfo; }
        }
    }
}
