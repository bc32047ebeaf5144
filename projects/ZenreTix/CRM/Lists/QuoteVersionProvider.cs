/*
 * Lists the versions of one quote, newest first. QuoteId comes from ExtraInfo, and each version
 * row becomes an item. The version id is the item id, the text from QuoteUtility is the name, and
 * a "{quoteversion_id=N}" string is the third argument.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM;
using ZenreTix.Util;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("QuoteVersion")]
    [MDOAdditionalInfo("QuoteId", "Required: Quote primary key", 1234)]
    public sealed class QuoteVersionProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "QuoteVersion";

        protected override void AddItems()
        {
            // A missing QuoteId becomes 0 and is looked up as is; no error is raised here.
            int quoteId = CollectionOps.GetNamedIntValue(ExtraInfo, "QuoteId", 0);

            var rows = QuoteVersionRows.GetFromIdxQuoteId(quoteId).ToArray();
            List<ISoListItem> retval = new List<ISoListItem>();

            foreach (var row in rows.OrderBy(row => row.QuoteVersionId)) 
            { 
                // "Title" element in Javascript model
                string versionText = QuoteUtility.GetQuoteVersionText(row.State, row.ArchivedState, row.SentDate, row.Updated, row.Rank);

                // in Javascript it's in row.ListInfo.Id
                string id = "{quoteversion_id=" + row.QuoteVersionId.ToString() + "}";

                retval.Add(new SoListItem(
                    row.QuoteVersionId,                                     // describes id of quoteversion here
                    versionText,                                            // title of list item
                    id,                                                     // id is important for selection, 
                    string.Empty
                    ));                                                     // not used
                
            }

            // Rows were added in ascending id order, so reversing puts the highest id first: ids
            // 3, 7, 5 end up as 7, 5, 3.
            retval.Reverse();
            RawRootItems.AddRange(retval);
        }
    }
}
