/*
 * Defines two wrapped request messages that share one namespace and both hand credentials and time
 * zone headers to SoWcfAuthenticatedRequest. CreateDefaultRefCountEntityRequest has no body, and
 * SaveRefCountEntityRequest carries a single RefCountEntity that callers pass to its
 * three-argument constructor or assign afterwards.
 */
using System.ServiceModel;
using System.Web.Services;
using System.ServiceModel.Description;
using System.Xml.Serialization;
using ZenreTix;

namespace ZenreTix.Services88.Wcf.WcfNumberAllocationService
{
	#region the request classes
	[MessageContract(WrapperName = "CreateDefaultRefCountEntity",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class CreateDefaultRefCountEntityRequest : SoWcfAuthenticatedRequest
	{
		public CreateDefaultRefCountEntityRequest()
		{
		}

		public CreateDefaultRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
	}

	[MessageContract(WrapperName = "SaveRefCountEntity",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class SaveRefCountEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The only body element, at Order 0; the two shorter constructors leave it at its default
		/// value.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public RefCountEntity RefCountEntity;

		public SaveRefCountEntityRequest()
		{
		}

		public SaveRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public SaveRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			RefCountEntity refCountEntity)
			: base(soCredentials, timeZone)
		{
			this.RefCountEntity = refCountEntity;
		}
	}

	#endregion
}
