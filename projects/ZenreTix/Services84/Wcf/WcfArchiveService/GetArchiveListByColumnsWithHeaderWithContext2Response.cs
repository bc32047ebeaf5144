/*
 * Returns an ArchiveListResult for the with-context variant of the column-based archive list
 * request, in a WCF message contract of the same shape as the variant without context.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfArchiveService
{
    #region GetArchiveListByColumnsWithHeaderWithContext2Response
    [MessageContract(
		WrapperName        = "GetArchiveListByColumnsWithHeaderWithContext2Response", 
		WrapperNamespace   = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
		IsWrapped          = true)]
	public class GetArchiveListByColumnsWithHeaderWithContext2Response : SoWcfResponse
    {
        /// <summary>
        /// Same type and Order as the variant without context; only the wrapper element name tells
        /// the two replies apart.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public	ArchiveListResult	Response;
        
		public	GetArchiveListByColumnsWithHeaderWithContext2Response() 
		{
		}
		
		/// <summary>
		/// The base constructor receives timeZone before Response is assigned the result reference.
		/// </summary>
		public	GetArchiveListByColumnsWithHeaderWithContext2Response(SoTimeZoneHeader timeZone, ArchiveListResult response) : base(timeZone)
		{
			Response = response;
		}
	}
    #endregion
}
