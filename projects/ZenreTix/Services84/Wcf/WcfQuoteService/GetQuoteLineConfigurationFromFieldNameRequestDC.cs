/*
 * Carries one string, FieldName, inside a GetQuoteLineConfigurationFromFieldName wrapper element,
 * and the constructors pass credentials and time zone on to the base class.
 */
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContract(WrapperName="GetQuoteLineConfigurationFromFieldName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetQuoteLineConfigurationFromFieldNameRequest : SoWcfAuthenticatedRequest
	{
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string FieldName;
		
        /// <summary>
        /// FieldName is null after this constructor or the two-argument one, and is sent that way
        /// unless it is assigned.
        /// </summary>
        public GetQuoteLineConfigurationFromFieldNameRequest()
        {
        }
        public GetQuoteLineConfigurationFromFieldNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        public GetQuoteLineConfigurationFromFieldNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string fieldName)
            : base(soCredentials, timeZone)
        {
			this.FieldName = fieldName;
        }
	}
}
