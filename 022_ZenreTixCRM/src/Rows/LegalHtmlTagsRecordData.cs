namespace ZenreTix.CRM.Rows
{
    using SoCommonExpressions;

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
