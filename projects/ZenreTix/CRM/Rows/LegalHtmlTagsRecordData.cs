/*
 * Plain data record holding an integer id and an HTML tag string that starts empty, not null.
 */
namespace ZenreTix.CRM.Rows
{

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class LegalHtmlTagsRecordData
    {

        public int LegalHtmlTagsId;

        public string HtmlTag = string.Empty;

        public LegalHtmlTagsRecordData()
        {
        }
    }
}
