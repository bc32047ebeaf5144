/*
 * Returns the AppointmentEntity built by a create-default call as a wrapped WCF response, with a
 * single body element.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    #region CreateDefaultAppointmentEntityResponse
    [MessageContract(
		WrapperName        = "CreateDefaultAppointmentEntityResponse", 
		WrapperNamespace   = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
		IsWrapped          = true)]
	public class CreateDefaultAppointmentEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable makes XmlSerializer write a null Response as an element marked nil instead of
        /// leaving it out, so the element is still present in the reply.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		[XmlElement(IsNullable = true)]
		public	AppointmentEntity	Response;
        
		/// <summary>
		/// Leaves Response null.
		/// </summary>
		public	CreateDefaultAppointmentEntityResponse() 
		{
		}
		
		/// <summary>
		/// Forwards timeZone to SoWcfResponse, then keeps the given entity reference.
		/// </summary>
		public	CreateDefaultAppointmentEntityResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
    #endregion
}
