/*
 * Defines the wrapped SOAP request for DeleteProduct, whose body holds one integer product id; the
 * two constructors that take arguments forward credentials and time zone to the base, and only the
 * last also sets the id.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName="DeleteProduct", 
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped=true)]
    public class DeleteProductRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first element inside the DeleteProduct wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Int32 ProductId;

        /// <summary>
        /// ProductId stays 0 unless set afterwards.
        /// </summary>
        public DeleteProductRequest()
        {
        }

        public DeleteProductRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public DeleteProductRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 productId)
            : base(soCredentials, timeZone)
        {
            ProductId = productId;
        }

    }
}
