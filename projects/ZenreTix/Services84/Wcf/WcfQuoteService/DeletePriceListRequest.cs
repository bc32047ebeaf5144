/*
 * Defines the wrapped SOAP request for DeletePriceList, whose body holds a single integer price
 * list id; the constructors differ only in how much they fill, and the two with arguments forward
 * credentials and time zone to the base.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName="DeletePriceList", 
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped=true)]
    public class DeletePriceListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places this first inside the DeletePriceList wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Int32 PriceListId;

        /// <summary>
        /// Leaves PriceListId at 0 until it is assigned.
        /// </summary>
        public DeletePriceListRequest()
        {
        }

        public DeletePriceListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public DeletePriceListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 priceListId)
            : base(soCredentials, timeZone)
        {
            PriceListId = priceListId;
        }

    }
}
