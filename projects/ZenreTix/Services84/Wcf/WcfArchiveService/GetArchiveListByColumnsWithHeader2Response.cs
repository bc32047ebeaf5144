/*
 * Returns an ArchiveListResult for a column-based archive list request with header as a wrapped
 * WCF response. Only System.ServiceModel is needed here.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfArchiveService
{
    #region GetArchiveListByColumnsWithHeader2Response
    [MessageContract(
		WrapperName        = "GetArchiveListByColumnsWithHeader2Response", 
		WrapperNamespace   = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
		IsWrapped          = true)]
	public class GetArchiveListByColumnsWithHeader2Response : SoWcfResponse
    {
        /// <summary>
        /// The single body element at Order 0, holding the whole archive list result.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public	ArchiveListResult	Response;
        
		public	GetArchiveListByColumnsWithHeader2Response() 
		{
		}
		
		/// <summary>
		/// Passes timeZone to SoWcfResponse, then keeps the ArchiveListResult reference as given.
		/// </summary>
		public	GetArchiveListByColumnsWithHeader2Response(SoTimeZoneHeader timeZone, ArchiveListResult response) : base(timeZone)
		{
			Response = response;
		}
	}
    #endregion
}
