/*
 * Supplies a fixed list of activity types whose ids are literal numbers rather than rows read from
 * a table. The list opens with an "all" entry of id -1, followed by seven typed entries. Items are
 * shown in insertion order, so the ids run 1, 5, 6, 2, 4, 3, 8 rather than in numeric order, and 7
 * is not offered. Each item is created from only an id, a bracketed label and two empty strings.
 */
using ZenreTix.CRM.Lists;

namespace ZenreTix.CRM.ArchiveLists
{
    [MDOProviderPlugin("saintActivityType")]
    public class SaintActivityTypeProvider : LiteralsOnlyBase
    {
        protected override void AddItems()
        {
            // Added first so the catch-all choice with id -1 sits at the top of the list.
            RawRootItems.Add(
                new SoListItem(
                    -1,
                    "[SR_ACTIVITY_TYPE_ALL]",
                    string.Empty,
                    string.Empty
                )
            );

            // Ids here are not contiguous; reordering these calls changes the display order but
            // not the ids.
            RawRootItems.Add(
                new SoListItem(
                    1,
                    "[SR_SINGULAR_ACTIVITY]",
                    string.Empty,
                    string.Empty
                )
            );

            RawRootItems.Add(
                new SoListItem(
                    5,
                    "[SR_ACTIVITY_PHONE]",
                    string.Empty,
                    string.Empty
                )
            );

            RawRootItems.Add(
                new SoListItem(
                    6,
                    "[SR_ACTIVITY_TODO]",
                    string.Empty,
                    string.Empty
                )
            );

            RawRootItems.Add(
                new SoListItem(
                    2,
                    "[SR_SINGULAR_DOCUMENT]",
                    string.Empty,
                    string.Empty
                )
            );

            RawRootItems.Add(
                new SoListItem(
                    4,
                    "[SR_ACTIVITY_FAX]",
                    string.Empty,
                    string.Empty
                )
            );

            RawRootItems.Add(
                new SoListItem(
                    3,
                    "[SR_SINGULAR_MAIL]",
                    string.Empty,
                    string.Empty
                )
            );

            RawRootItems.Add(
                new SoListItem(
                    8,
                    "[SR_ACTIVITY_MAILMERGE]",
                    string.Empty,
                    string.Empty
                )
            );
        }
    }
}
