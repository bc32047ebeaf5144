/*
 * Defines the wrapped SOAP request for SavePriceList, whose single body member is a whole
 * PriceList serialized inside the wrapper element; the constructors with arguments forward
 * credentials and time zone to the base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName="SavePriceList", 
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped=true)]
    public class SavePriceListRequest :SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public PriceList PriceList;

        /// <summary>
        /// Leaves the PriceList member at its default until it is assigned.
        /// </summary>
        public SavePriceListRequest()
        {
        }

        public SavePriceListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets PriceList only after the base constructor has run.
        /// </summary>
        public SavePriceListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PriceList priceList)
            : base(soCredentials, timeZone)
        {
            this.PriceList = priceList;
        }

    }
}
