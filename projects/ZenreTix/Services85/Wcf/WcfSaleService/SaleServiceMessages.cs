/*
 * Declares the wrapped WCF request contracts for the sale service, one class per operation, all
 * deriving from SoWcfAuthenticatedRequest. Each body is a single wrapper element named by
 * WrapperName in the Services85 namespace, with the fields as child elements ordered by Order.
 * Lookups take a single id, an array of ids, counts or a date range. SetAsLost and SetAsSold
 * accept arrays, so several sales can travel in one message. Element names are the field names, so
 * renaming a field changes the wire format.
 */
using System;

namespace ZenreTix.Services85.Wcf.WcfSaleService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSaleStakeholders", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class AddSaleStakeholdersRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SaleId at Order 0 names the sale that the stakeholders in the following array are added
        /// to.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SaleId;

        /// <summary>
        /// The stakeholder array is a reference type, so a caller can send either a null array or
        /// an empty one, and these are two different values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public SaleStakeholder[] SaleStakeholders;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleStakeholders", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeleteSaleStakeholdersRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Deletion goes by stakeholder ids alone, with no SaleId, unlike
        /// AddSaleStakeholdersRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] SaleStakeholderIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyOpportunities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetMyOpportunitiesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Count is a plain int, so 0 and negative values pass through deserialization unchanged;
        /// nothing in this class bounds it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOpenSalesForContact", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetOpenSalesForContactRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ContactId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecentSales", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetRecentSalesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetRecentSales sends two ints, AmountLimit first and Count second, and both are sent as
        /// 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AmountLimit;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSaleListRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetSaleList asks for several sales by id in one call, and any duplicate ids are sent as
        /// they are.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] SaleIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStakeholderById", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSaleStakeholderByIdRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetSaleStakeholderById and GetSaleStakeholderList, just below, have the same single
        /// int[] member named SaleStakeholderIds; only their wrapper names separate their bodies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] SaleStakeholderIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStakeholderList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSaleStakeholderListRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] SaleStakeholderIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStakeholder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSaleStakeholderRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This singular request takes one int, while the plural SaleStakeholderIds requests above
        /// take arrays.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SaleStakeholderId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStakeholders", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSaleStakeholdersRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetSaleStakeholders looks stakeholders up by sale rather than by stakeholder id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SaleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesByDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSalesByDateRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// FromDate and ToDate are written as xs:dateTime and carry their Kind: UTC values end in
        /// Z, local values in an offset, and unspecified values in neither.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public DateTime FromDate;

        /// <summary>
        /// DateTime is a value type, so an unset ToDate is sent as DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public DateTime ToDate;

        /// <summary>
        /// AmountLimit sits at Order 2, between the date range and Status.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int AmountLimit;

        /// <summary>
        /// Status is a SaleStatus value at Order 3. Because it is a value type, it is sent even
        /// when the caller leaves it at its default.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public SaleStatus Status;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSummaryByAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSummaryByAssociateRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The three GetSummaryBy requests share one shape: an id at Order 0, followed by FromDate
        /// and ToDate. Only the id's name differs: AssociateId, ContactId or GroupId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AssociateId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public DateTime FromDate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public DateTime ToDate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSummaryByContact", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSummaryByContactRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ContactId shares its name with the field in GetOpenSalesForContactRequest, but each sits
        /// under its own wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public DateTime FromDate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public DateTime ToDate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSummaryByGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSummaryByGroupRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GroupId takes Order 0, as the id does in the associate and contact summaries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int GroupId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public DateTime FromDate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public DateTime ToDate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUpcomingSales", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetUpcomingSalesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetUpcomingSales has the same shape as GetRecentSales, but its first int is named
        /// WeightedAmountLimit, and that name is what appears in the XML.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int WeightedAmountLimit;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasStakeholderSetting", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class HasStakeholderSettingRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// HasStakeholderSetting sends only a sale id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SaleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAsLost", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetAsLostRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SetAsLost, and SetAsSold below it, take the same int[] SaleIds member, so one message
        /// can change several sales. An empty array is sent as an empty element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] SaleIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAsSold", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetAsSoldRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] SaleIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateSaleStakeholders", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class UpdateSaleStakeholdersRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// UpdateSaleStakeholders carries full stakeholder records with no separate SaleId, unlike
        /// the add request, which pairs its array with one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SaleStakeholder[] Stakeholders;
    }
}
