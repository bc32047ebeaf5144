/*
 * Returns a SuggestedAppointmentEntity after a save, inside a WCF message contract whose wrapper
 * element is named after the operation.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    #region SaveSuggestedAppointmentEntityResponse
    [MessageContract(
		WrapperName        = "SaveSuggestedAppointmentEntityResponse", 
		WrapperNamespace   = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
		IsWrapped          = true)]
	public class SaveSuggestedAppointmentEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the create-default suggested response, this member has no IsNullable, so a null
        /// value follows serializer defaults.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public	SuggestedAppointmentEntity	Response;
        
		public	SaveSuggestedAppointmentEntityResponse() 
		{
		}
		
		/// <summary>
		/// Forwards timeZone to SoWcfResponse before storing the entity.
		/// </summary>
		public	SaveSuggestedAppointmentEntityResponse(SoTimeZoneHeader timeZone, SuggestedAppointmentEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
    #endregion
}
