/*
 * Wraps a single quote version id in a CreateAndSaveQuoteVersion element, and the constructors
 * hand credentials and time zone to the base class.
 */
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContract(WrapperName="CreateAndSaveQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class CreateAndSaveQuoteVersionRequest : SoWcfAuthenticatedRequest
	{
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int QuoteVersionId;
		
        /// <summary>
        /// QuoteVersionId stays 0 here and with the two-argument constructor until it is assigned.
        /// </summary>
        public CreateAndSaveQuoteVersionRequest()
        {
        }
        public CreateAndSaveQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        public CreateAndSaveQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId)
            : base(soCredentials, timeZone)
        {
			this.QuoteVersionId = quoteVersionId;
        }
	}
}
