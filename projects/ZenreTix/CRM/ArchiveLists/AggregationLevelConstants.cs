/*
 * String keys for aggregation levels: modifiers that hide detail rows or show headers and footers,
 * and the row-type names for the added rows.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    public class AggregationLevelConstants
        {
            /// <summary>
            /// HideDetail modifier.
            /// </summary>
            public const string HideDetailModifier = "HideDetail";

            public const string ShowHeaderModifier = "Header";

            public const string ShowFooterModifier = "Footer";

            /// <summary>
            /// Row-type values are lower case, unlike the capitalized modifier values above.
            /// </summary>
            public const string HeaderRowType = "header";

            public const string FooterRowType = "footer";

            public const string GrandTotalRowType = "grandtotal";
        }
}
