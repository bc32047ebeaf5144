/*
 * Carries a single boolean result back to the caller as a wrapped SOAP message whose body element
 * is named CanAssignToProjectMemberResponse, with the time-zone header handed to the SoWcfResponse
 * base.
 */
using ZenreTix.Services84.Wcf;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
	[MessageContract(WrapperName = "CanAssignToProjectMemberResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public partial class CanAssignToProjectMemberResponse : SoWcfResponse
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public bool Response;
		
		/// <summary>
		/// Leaves Response at false until it is assigned.
		/// </summary>
		public CanAssignToProjectMemberResponse()
		{
		}
		
		public CanAssignToProjectMemberResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, bool response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
