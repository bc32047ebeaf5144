/*
 * Defines the request message contracts for fetching a form or a form submission by integer id.
 * Each is a wrapped contract that inherits SoWcfAuthenticatedRequest for its credentials and time
 * zone headers and carries exactly one body member.
 */
namespace ZenreTix.Services85.Wcf.WcfMarketingService
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;
	
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetFormEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public partial class GetFormEntityRequest : SoWcfAuthenticatedRequest
	{		
		/// <summary>
		/// A plain int, so 0 is sent as the form id unless the field is set or the three-argument
		/// constructor is used.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public int FormEntityId;
		
		public GetFormEntityRequest()
		{
		}
		
		public GetFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Example: new GetFormEntityRequest(creds, tz, 5) sends a GetFormEntity wrapper holding
		/// FormEntityId 5.
		/// </summary>
		public GetFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int formEntityId)
			: base(soCredentials, timeZone)
		{
			this.FormEntityId = formEntityId;
		}
	}
	
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetFormSubmissionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public partial class GetFormSubmissionEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The only body member, qualified with the same Services85 namespace as its
		/// GetFormSubmissionEntity wrapper.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public int FormSubmissionEntityId;
		
		public GetFormSubmissionEntityRequest()
		{
		}
		
		public GetFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// The base takes the headers first, then the submission id is stored for the body.
		/// </summary>
		public GetFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int formSubmissionEntityId)
			: base(soCredentials, timeZone)
		{
			this.FormSubmissionEntityId = formSubmissionEntityId;
		}
	}
}
