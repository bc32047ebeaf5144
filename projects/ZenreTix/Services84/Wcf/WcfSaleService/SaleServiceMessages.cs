
/*
 * Defines the SOAP reply envelopes for the sale service's operations. Each is a WCF message
 * contract whose wrapper element is the operation name plus Response, in the shared Services84
 * namespace. Every class derives from SoWcfResponse, so whatever that base declares rides along in
 * each reply. The classes here add at most one body member, always a public field named Response
 * at Order 0. Classes with no field send a wrapper holding only the base's content. Because
 * IsWrapped is true, the Response field appears as a child element inside the wrapper rather than
 * replacing it.
 */
namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSaleStakeholdersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class AddSaleStakeholdersResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="BatchUpdateNextDueDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class BatchUpdateNextDueDateResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleSummaryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultSaleSummaryResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The summary built by the operation goes out as one child element named Response. With no
        /// explicit Name on the attribute, the element name is taken from the field name, so
        /// renaming this field changes the XML that clients read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public SaleSummary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleStakeholderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteSaleStakeholderResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleStakeholdersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteSaleStakeholdersResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyOpportunitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetMyOpportunitiesResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array field can hold either null or an empty array, and the serializer writes the two
        /// differently. A client checking for "no opportunities" must therefore handle both.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Sale[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextDueDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetNextDueDateResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// DateTime is a value type, so a reply built without assigning this field carries
        /// DateTime.MinValue, never an absent value. A client cannot tell that from a real date by
        /// the type alone.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.DateTime Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextSaleStageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetNextSaleStageResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The next stage is returned as a plain int. An unassigned field sends 0, so the reply
        /// alone does not separate a stage with id 0 from an operation that set nothing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProbabilityFromStageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetProbabilityFromStageResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This has the same int shape as GetNextSaleStageResponse. The contract imposes no range,
        /// so the value is whatever the operation writes, 0 when it writes nothing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecentSalesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetRecentSalesResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// GetRecentSales, GetSaleList, GetSalesByDate, GetUpcomingSales and GetMyOpportunities all
        /// share this Sale[] shape. Only their wrapper names tell the replies apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Sale[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetSaleEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This returns SaleEntity rather than Sale, so its Response element has different contents
        /// from GetSaleResponse's even though both reply with a single object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public SaleEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetSaleListResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This uses the same Sale[] layout as the other list replies, with null and empty arrays
        /// distinct on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Sale[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetSaleResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single Sale rather than an array. With one member Order 0 changes nothing today, but
        /// any member added later needs a higher Order to keep Response first in the sequence
        /// clients expect.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Sale Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesByDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetSalesByDateResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The date filtering is the operation's concern. The reply only fixes that matching sales
        /// come back as one Sale[] element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Sale[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUpcomingSalesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetUpcomingSalesResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The same array shape as GetRecentSalesResponse, under its own wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Sale[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuideActivitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class HasGuideActivitiesResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The bool replies from here on default to false when unassigned, so a false result and an
        /// operation that set nothing look identical on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuideResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class HasGuideResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This reply has a single bool body identical to HasGuideActivitiesResponse, so the
        /// wrapper name is the only difference between them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasStakeholderSettingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class HasStakeholderSettingResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This is a bool reply and follows the same false-by-default rule as the other bool
        /// replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValidResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class IsNumberValidResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply carries only the verdict. No reason or detail is sent alongside the bool.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="OfferAutoNextStageOnApppointmentCompletedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class OfferAutoNextStageOnApppointmentCompletedResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// WCF matches the wrapper name against the element it reads character for character,
        /// exactly as written here. Changing its spelling in either the class or the attribute
        /// breaks binding with existing clients.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public bool Response;
    }
}
