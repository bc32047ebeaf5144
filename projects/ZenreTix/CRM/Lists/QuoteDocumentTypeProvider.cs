/*
 * Returns the quote document types that fit a template type given in ExtraInfo. Email gets the two
 * mail message types, and anything else gets the three document types.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("QuoteDocumentType")]
    [MDOAdditionalInfo("DocTmplType value to filter.", "Email")]
    public class QuoteDocumentTypeProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "QuoteDocumentType";

        protected override void AddItems()
        {
            // Empty ExtraInfo maps to 0, and any other value is parsed as a DocTmplType name or
            // number. An unknown value makes Enum.Parse throw. Only Email selects ids 1 and 4;
            // every other type selects 2, 3 and 5.
            if ((ExtraInfo.IsNullOrEmpty() ? 0 : (int)System.Enum.Parse(typeof(DocTmplType), ExtraInfo)) == (int)DocTmplType.Email)
            {
                RawRootItems.Add(new SoListItem(1, "[SR_QUOTE_DOCUMENT_TYPE_MAIL_MESSAGE]", string.Empty, string.Empty));
                RawRootItems.Add(new SoListItem(4, "[SR_QUOTE_DOCUMENT_TYPE_CONFMAIL_MESSAGE]", string.Empty, string.Empty));
            }
            else
            {
                RawRootItems.Add(new SoListItem(2, "[SR_QUOTE_DOCUMENT_TYPE_MAINDOC]", string.Empty, string.Empty));
                RawRootItems.Add(new SoListItem(3, "[SR_QUOTE_DOCUMENT_TYPE_DETAILS_DOCUMENT]", string.Empty, string.Empty));
                RawRootItems.Add(new SoListItem(5, "[SR_QUOTE_DOCUMENT_TYPE_CONFDETAILS_DOCUMENT]", string.Empty, string.Empty));
            }
        }
    }
}
