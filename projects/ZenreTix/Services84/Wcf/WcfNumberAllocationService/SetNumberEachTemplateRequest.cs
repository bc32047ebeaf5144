/*
 * Carries one boolean for a SetNumberEachTemplate call in a WCF message derived from
 * SoWcfAuthenticatedRequest, wrapped in a SetNumberEachTemplate element.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfNumberAllocationService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="SetNumberEachTemplate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SetNumberEachTemplateRequest : SoWcfAuthenticatedRequest
	{

		/// <summary>
		/// Sole body member; when the two shorter constructors leave it unset, it serializes as
		/// false.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public bool SetValue;

		public SetNumberEachTemplateRequest()
		{
		}

		public SetNumberEachTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// The base constructor takes the headers; setValue is copied into the body field.
		/// </summary>
		public SetNumberEachTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool setValue) : 
				base(soCredentials, timeZone)
		{
			this.SetValue = setValue;
		}
	}
}
