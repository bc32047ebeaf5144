/*
 * Fills the list with the typical searches stored for the entity named in the extra info, leaving
 * out those flagged as the entity default. Each record becomes an item with its id, its title and
 * its tooltip. When the tooltip is empty, the title is used as the tooltip instead.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using System.Linq;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("TypicalSearch")]
    [MDOAdditionalInfo("EntityName", "Name of the entity (contact, person, sale, ...) to get the TypicalSearches for", "person")]
    public class TypicalSearchProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "TypicalSearch";

        protected override void AddItems()
        {
            var select = S.NewSelect<TypicalSearchTableInfo>();

            // ExtraInfo is compared as given, so it must match the stored entity name exactly, for
            // example "person".
            select.RestrictionAnd(select.Table.EntityName.Equal(ExtraInfo));
            select.RestrictionAnd(select.Table.IsEntityDefault.IsFalse());

            select.ReturnFields.Add(select.Table.TypicalSearchId,
                                    select.Table.Title,
                                    select.Table.Tooltip);

            // The query runs here; AddRange then reads the returned records once to build the
            // items.
            var result = select.Records();

            // Only an exactly empty tooltip falls back to the title.
            RawRootItems.AddRange(result.Select((r) => new SoListItem(
                                                r.Table.TypicalSearchId [r],
                                                r.Table.Title [r],
                                                r.Table.Tooltip [r] == "" ? r.Table.Title [r] : r.Table.Tooltip [r],
                                                string.Empty)
                                            )
            );
        }
    }
}
