/*
 * Defines the request message contracts for creating a default form entity, saving a form entity,
 * and deleting one by numeric id. Each is a wrapped WCF message in the shared Services87
 * namespace. Their constructors forward the credentials and time-zone headers to
 * SoWcfAuthenticatedRequest and then set any body field.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix;

namespace ZenreTix.Services87.Wcf.WcfMarketingService
{
    [MessageContract(
    WrapperName="CreateDefaultFormEntity",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class CreateDefaultFormEntityRequest : SoWcfAuthenticatedRequest
	{
		public CreateDefaultFormEntityRequest()
		{
		}
		/// <summary>
		/// Sends only headers, so the CreateDefaultFormEntity wrapper has no child elements.
		/// </summary>
		public CreateDefaultFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}
    [System.ServiceModel.MessageContract(
    WrapperName="SaveFormEntity",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class SaveFormEntityRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// Written as the single body element FormEntity. It stays null unless set through the
        /// three-argument constructor or by direct assignment.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public FormEntity FormEntity;
		public SaveFormEntityRequest()
		{
		}
		public SaveFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		public SaveFormEntityRequest(                        
                        SoCredentialsHeader soCredentials,
                        SoTimeZoneHeader timeZone,
                        FormEntity formEntity) : 
				base(soCredentials, timeZone)
		{
			this.FormEntity = formEntity;
		}
	}
    [System.ServiceModel.MessageContract(
    WrapperName="DeleteFormEntity",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class DeleteFormEntityRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// The id is the only body element, and it is sent as 0 if never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 FormEntityId;
		public DeleteFormEntityRequest()
		{
		}
		public DeleteFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Headers go through the base constructor, and then the id is copied into the public
		/// field.
		/// </summary>
		public DeleteFormEntityRequest(                        
                        SoCredentialsHeader soCredentials,
                        SoTimeZoneHeader timeZone,
                        System.Int32 formEntityId) : 
				base(soCredentials, timeZone)
		{
			this.FormEntityId = formEntityId;
		}
	}
}
