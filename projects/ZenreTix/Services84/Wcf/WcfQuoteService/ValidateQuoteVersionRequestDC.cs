/*
 * Sends a quote version id and a QuoteVersionButtonAction value, at Order 0 and then 1, inside a
 * ValidateQuoteVersion wrapper element, and the constructors pass credentials and time zone to the
 * base class.
 */
using System;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContract(WrapperName="ValidateQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class ValidateQuoteVersionRequest : SoWcfAuthenticatedRequest
	{
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int QuoteVersionId;
		/// <summary>
		/// After the parameterless and two-argument constructors, Action holds the default value of
		/// its type until it is assigned.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public QuoteVersionButtonAction Action;
		
        public ValidateQuoteVersionRequest()
        {
        }
        public ValidateQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        public ValidateQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, QuoteVersionButtonAction action)
            : base(soCredentials, timeZone)
        {
			this.QuoteVersionId = quoteVersionId;
			this.Action = action;
        }
	}
}
