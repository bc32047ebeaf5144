/*
 * Defines the wrapped GetCanInsertForAssociatesResponse message, whose body is one bool array; the
 * second constructor passes the time-zone header to the SoWcfResponse base and stores the array.
 */
using ZenreTix.Services85.Wcf.WcfAppointmentService;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	[System.ServiceModel.MessageContract(IsWrapped = true, WrapperName = "GetCanInsertForAssociatesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
	public class GetCanInsertForAssociatesResponse : SoWcfResponse
	{
		/// <summary>
		/// The array is sent as the single element at Order 0 in the wrapper's namespace.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public bool[] Response;

		/// <summary>
		/// Leaves Response null, which is not the same as an empty array.
		/// </summary>
		public GetCanInsertForAssociatesResponse()
		{
		}

		/// <summary>
		/// Stores the given array reference itself, so changes made to it before sending show up in
		/// the reply.
		/// </summary>
		public GetCanInsertForAssociatesResponse(SoTimeZoneHeader timeZone, bool[] response) : base(timeZone)
		{
			Response = response;
		}
	}
}
