/*
 * Reuses the reply template list provider unchanged, except that construction sets its inherited
 * favourites-only flag for this plugin's list.
 */
using ZenreTix;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Databased list provider of Reply templates favourites
    /// </summary>
    [MDOProviderPlugin("FaqReplyTemplateFavourite")]
    public class FaqReplyTemplateFavouriteListProvider : FaqReplyTemplateProvider
    {
        public const string ProviderName2 = "FaqReplyTemplateFavourite";

        private FaqReplyTemplateFavouriteListProvider()
        {
            _favouriteOnly = true;
        }
    }
}
