/*
 * Wraps a SuggestedAppointmentEntity from a create-default call in a WCF message contract, with
 * time zone handling done by SoWcfResponse.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    #region CreateDefaultSuggestedAppointmentEntityResponse
    [MessageContract(
		WrapperName        = "CreateDefaultSuggestedAppointmentEntityResponse", 
		WrapperNamespace   = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
		IsWrapped          = true)]
	public class CreateDefaultSuggestedAppointmentEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this first in the wrapper element. Because of IsNullable, XmlSerializer
        /// emits an element marked nil when Response is null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		[XmlElement(IsNullable = true)]
		public	SuggestedAppointmentEntity	Response;
        
		public	CreateDefaultSuggestedAppointmentEntityResponse() 
		{
		}
		
		/// <summary>
		/// The base constructor takes timeZone first, then the reference is stored as given, not
		/// cloned.
		/// </summary>
		public	CreateDefaultSuggestedAppointmentEntityResponse(SoTimeZoneHeader timeZone, SuggestedAppointmentEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
    #endregion
}
