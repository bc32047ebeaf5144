/*
 * Defines the wrapped SOAP request for SaveProduct, whose one body member is a complete Product
 * serialized inside the wrapper; the constructors with arguments pass credentials and time zone to
 * the base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName="SaveProduct", 
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped=true)]
    public class SaveProductRequest :SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Product Product;

        /// <summary>
        /// Leaves the Product member at its default until it is assigned.
        /// </summary>
        public SaveProductRequest()
        {
        }

        public SaveProductRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The base constructor runs before Product is set.
        /// </summary>
        public SaveProductRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Product product)
            : base(soCredentials, timeZone)
        {
            this.Product = product;
        }

    }
}
