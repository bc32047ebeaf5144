using System.ServiceModel;

// ReSharper disable once CheckNamespace
namespace ZenreTix.Services87.Wcf.WcfListService
{
    /// <summary>
    /// Set Rank on Activity service
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnSaleActivityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetRankOnSaleActivityResponse : SoWcfResponse
    {
        /// <summary>
        /// Constructor for SetRankOnSaleActivity response
        /// </summary>
        public SetRankOnSaleActivityResponse()
        {
        }
         /// <summary>
         /// Constructor for SetRankOnSaleActivity response
         /// </summary>
         /// <param name="timeZone">CRM time zone</param>
        public SetRankOnSaleActivityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
