using System.Collections.Generic;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Util;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class LinkListImplementation
    {
        /// <summary>
        /// Populate a list of Link entities from an array of link ids.
        /// Uses Relation Data Container and table info for convenience.
        /// </summary>
        /// <param name="linkIds">The linkIds to convert</param>
        /// <returns>The response wrapping the array of Link entities</returns>
        public static Link[] GetLinkList(int[] linkIds)
        {
            // Null or empty input returns an empty array without querying.
            if (linkIds.IsNullOrEmpty())
            {
                return new Link[0];
            }

            // search for all relations with the given ids
            var searchCommand = new RelationsRows.CustomSearch();
            // Fetches every requested relation in one query instead of one lookup per id.
            searchCommand.Restriction = searchCommand.TableInfo.RelationId.In(Argument.ToArgumentArray(linkIds));

            // convert resulting rows
            return PopulateFromRows(searchCommand.ToRelationsRows());
        }

        /// <summary>
        /// Rows that PopulateFromRow rejects are dropped, so the result can be shorter than the
        /// input and ids not found simply disappear.
        /// </summary>
        public static Link[] PopulateFromRows(RelationsRows rows)
        {
            var links = new List<Link>();

            foreach (RelationsRow row in rows)
            {
                var link = LinkImplementation.PopulateFromRow(row);
                if (link != null)
                {
                    links.Add(link);
                }
            }

            return links.ToArray();
        }
    }
}
