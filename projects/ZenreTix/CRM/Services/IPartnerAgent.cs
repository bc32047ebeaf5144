/*
 * Declares web panel calls keyed by a string identifier. CreateOrUpdateWebPanel returns a string
 * and takes display text, a url, a navigation value, a url encoding and two placement flags.
 * Suspend, resume and delete take the identifier, while GetMyWebPanels and DeleteMyWebPanels take
 * no arguments.
 */
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Interface for the Partner Agent. Partner web panel services
    /// </summary>
    [Reflection.Agent("Partner Agent",
                       "Interface for the Partner Agent. Partner web panel services")]
    public interface IPartnerAgent : IAgent
    {
        string CreateOrUpdateWebPanel(string identifier, string displayName, string displayDescription, string url, ZenreTix.Data.Navigation visibleIn, ZenreTix.Data.UrlEncoding urlEncoding, bool onSalesMarketingWeb, bool onSalesMarketingPocket);
        void SuspendWebPanel(string identifier);
        void ResumeWebPanel(string identifier);
        PartnerWebPanel[] GetMyWebPanels();
        void DeleteWebPanel(string identifier);
        void DeleteMyWebPanels();
    }
}
