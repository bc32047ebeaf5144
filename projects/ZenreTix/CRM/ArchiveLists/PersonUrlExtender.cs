/*
 * Adds a person's URLs to a person list. The join is restricted by URL rank, and the base class
 * decides whether it is a left outer or an inner join.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for PersonUrlExtender.
    /// </summary>
    public class PersonUrlExtender : UrlExtenderBase
    {
        /// <summary>
        /// Creates a new person URL extender.
        /// </summary>
        public PersonUrlExtender()
        {
            SetIconHint("Person");
        }

        protected override URLTableInfo SetJoin()
        {
            URLTableInfo urlInfo = TablesInfo.GetURLTableInfo();
            PersonTableInfo persInfo = (PersonTableInfo)Parent.TableToExtend;
            
            // The rank restriction is part of the join condition, so it picks which URL rows are
            // joined, not which persons are kept.
            SetLeftOuterOrInnerJoin(persInfo.PersonId.Equal(urlInfo.PersonId),
                GetRankRestriction(urlInfo.Rank));
            return urlInfo;
        }
    }
}
