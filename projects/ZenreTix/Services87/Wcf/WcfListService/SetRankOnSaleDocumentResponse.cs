using System.ServiceModel;

// ReSharper disable once CheckNamespace
namespace ZenreTix.Services87.Wcf.WcfListService
{
    /// <summary>
    /// Set Rank on document service
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnSaleDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetRankOnSaleDocumentResponse : SoWcfResponse
    {
        /// <summary>
        /// Constructor for SetRankOnSaleDocument response
        /// </summary>
        public SetRankOnSaleDocumentResponse()
        {
        }
         /// <summary>
         /// Constructor for SetRankOnSaleDocument response
         /// </summary>
         /// <param name="timeZone">CRM time zone</param>
        public SetRankOnSaleDocumentResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
