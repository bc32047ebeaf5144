using System;
using System.Security.Principal;

using ZenreTix;

using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Util;
using ZenreTix.Util.Logging;
using ZenreTix.Licensing;


namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Every web panel operation here throws NotImplementedException; the messages point callers to
    /// the ListAgent and WebPanelEntity methods to use instead.
    /// </summary>
    public static class PartnerWebPanelImplementation
    {
        /// <summary>
        /// Public constant: a foreign application name that callers may refer to.
        /// </summary>
        public const string ForeignAppName = "PartnerWebPanels";

        /// <summary>
        /// Create or Update web panel to custom extwindow
        /// </summary>
        /// <param name="identifier">
        /// trusted partner application's id to identify partner web panel
        /// </param>
        /// <param name="displayName"></param>
        /// <param name="displayDescription"></param>
        /// <param name="url"></param>
        /// <param name="visibleIn"></param>
        /// <param name="urlEncoding"></param>
        /// <returns></returns>
        public static string CreateOrUpdateWebPanel(string identifier, string displayName, string displayDescription, string url, Navigation visibleIn, UrlEncoding urlEncoding, bool onSalesMarketingWeb, bool onSalesMarketingPocket)
        {
            // Always throws, so no panel is created or updated.
            throw new NotImplementedException("The PartnerAgent is obsolete; progId and ApplicationToken functionality has been moved. Please use the ListAgent, WebPanelEntity.Save method");
        }

        /// <summary>
        /// Disable a particular web panel by identifier
        /// </summary>
        /// <param name="identifier"></param>
        public static void SuspendWebPanel(string identifier)
        {
            // Always throws; the message points to WebPanelEntity.Delete for a soft delete.
            throw new NotImplementedException("The PartnerAgent is obsolete; progId and ApplicationToken functionality has been moved. Please use the ListAgent, WebPanelEntity.Delete method to perform a soft-delete");
        }

        /// <summary>
        /// Re-enable a particular webpanel by identifier
        /// </summary>
        /// <param name="identifier"></param>
        public static void ResumeWebPanel(string identifier)
        {
            // Always throws; the message points to WebPanelEntity.Save for undoing a soft delete.
            throw new NotImplementedException("The PartnerAgent is obsolete; progId and ApplicationToken functionality has been moved. Please use the ListAgent, WebPanelEntity.Save method to undo a soft-delete");
        }

        /// <summary>
        /// Get a list of this partner's web panels
        /// </summary>
        /// <returns>
        /// All Web Panels for this Partner
        /// </returns>
        public static PartnerWebPanel[] GetMyWebPanels()
        {
            // Always throws and never returns panels.
            throw new NotImplementedException("The PartnerAgent is obsolete; progId and ApplicationToken functionality has been moved. Please use the ListAgent, WebPanelEntity.GetAppWebPanels method");
        }
                
        /// <summary>
        /// Delete a particular Web Panel by identifier
        /// </summary>
        /// <param name="identifier"></param>
        public static void DeleteWebPanel(string identifier)
        {
            // Always throws; the message points to WebPanelEntity.DeleteWebPanel, which performs a
            // hard delete.
            throw new NotImplementedException("The PartnerAgent is obsolete; progId and ApplicationToken functionality has been moved. Please use the ListAgent, WebPanelEntity.DeleteWebPanel method to perform a hard-delete (please be careful)");
        }

        /// <summary>
        /// Delete all web panels for this partner
        /// </summary>
        public static void DeleteMyWebPanels()
        {
            // Always throws; the message points to WebPanelEntity.DeleteAppWebPanels, which
            // permanently removes all of the app's panels.
            throw new NotImplementedException("The PartnerAgent is obsolete; progId and ApplicationToken functionality has been moved. Please use the ListAgent, WebPanelEntity.DeleteAppWebPanels method to perform a hard-delete (please be careful, data will be irrevocably lost)");
        }
    }
}
