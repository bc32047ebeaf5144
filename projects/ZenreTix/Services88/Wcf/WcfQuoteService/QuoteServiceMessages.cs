/*
 * Declares the authenticated request messages for price lists, products, quote alternatives and
 * connector operations. Identifiers travel as int values, and whole objects such as PriceList,
 * Product and QuoteAlternative travel as single body elements. Connector calls name the connector
 * with a ConnectorName string. The three CreateDefault requests declare no body members, so only
 * their empty wrapper element is sent. The System import supplies the DateTime fields used by the
 * copy request.
 */
using System;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyZenreTixPriceList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CopyZenreTixPriceListRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// CopyZenreTixPriceList names its source by OriginalPriceListId and gives the copy a
        /// NewName, and its six members are written in Order 0 to 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int OriginalPriceListId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string NewName;

        /// <summary>
        /// ValidFrom and ValidTo are independent DateTime fields with no ordering between them
        /// enforced here. Each is DateTime.MinValue when unset and carries its Kind when
        /// serialized.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public DateTime ValidFrom;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public DateTime ValidTo;

        /// <summary>
        /// NewCurrencyId and ConvertCurrency are sent side by side; when not assigned, the id is 0
        /// and the flag is false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int NewCurrencyId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
        public bool ConvertCurrency;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultPriceList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultPriceListRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultProductRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultQuoteAlternative", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultQuoteAlternativeRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePriceList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class DeletePriceListRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DeletePriceList and GetPriceList below both send PriceListId alone, at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PriceListId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class DeleteProductRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DeleteProduct identifies the product only by this int, which is 0 if never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProductId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class FindProductRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// FindProduct combines an int QuoteAlternativeId with two strings, the UserInput and a
        /// PriceListKey, and both strings are null unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int QuoteAlternativeId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string UserInput;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string PriceListKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetConfigurationFieldsRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetConfigurationFields identifies the connection twice, by an int ConnectionId and by a
        /// ConnectorName string, in that order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ConnectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string ConnectorName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPriceList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetPriceListRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PriceListId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetProductImageRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetProductImage sends a QuoteConnectionId and an ERPProductKey string, followed by an
        /// int Rank at Order 2 that is 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int QuoteConnectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string ERPProductKey;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int Rank;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePriceList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SavePriceListRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The save requests each send a whole PriceList, Product or QuoteAlternative object as one
        /// element named after the field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public PriceList PriceList;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveProductRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field and its type share the name Product, and the element inside the SaveProduct
        /// wrapper takes the field name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Product Product;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteAlternative", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveQuoteAlternativeRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public QuoteAlternative QuoteAlternative;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="TestConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class TestConnectionRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// TestConnection names the connector by string, as GetConfigurationFields does, but sends
        /// its settings in a StringDictionary rather than an id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ConnectorName;

        /// <summary>
        /// ConnectionData is a reference field, so null and empty are distinct values of this
        /// request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public StringDictionary ConnectionData;
    }
}
