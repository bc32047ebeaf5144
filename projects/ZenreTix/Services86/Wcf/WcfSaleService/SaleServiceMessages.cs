/*
 * Defines the wrapped WCF message contracts for the sale operations: sales, sale entities,
 * stakeholders, summaries and the guide and number checks. Each request derives from
 * SoWcfAuthenticatedRequest and each response from SoWcfResponse. Every response that returns data
 * puts it in a single Response member at Order 0. Request members are plain fields: int keys, int
 * arrays for batch calls, DateTime ranges with limits and counts, and whole SaleEntity or
 * SaleStakeholder objects for the save calls. Delete, SetAsLost, SetAsSold and AddSaleStakeholders
 * responses declare no members, so their wrapper carries no children. Field names, orders, wrapper
 * names and the namespace form the wire format shared with clients.
 */
using System;

namespace ZenreTix.Services86.Wcf.WcfSaleService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSaleStakeholders", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddSaleStakeholdersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The sale key is written first. As an int it is sent as 0 when not assigned, and the
        /// contract sets no lower bound.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SaleId;

        /// <summary>
        /// The stakeholders to add to the sale named by SaleId. The array may be null or empty as
        /// far as the type goes, and the response carries no data back.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public SaleStakeholder[] SaleStakeholders;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSaleStakeholdersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddSaleStakeholdersResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="BatchUpdateNextDueDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class BatchUpdateNextDueDateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="BatchUpdateNextDueDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class BatchUpdateNextDueDateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultSaleEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultSaleEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A SaleEntity returned by a request that declares no body members. SaveSaleEntityRequest
        /// accepts the same type, so this value can be filled in and sent there.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaleEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleStakeholder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultSaleStakeholderRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleStakeholderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultSaleStakeholderResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// One SaleStakeholder, the element type also used by AddSaleStakeholders,
        /// SaveSaleStakeholder and UpdateSaleStakeholders.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaleStakeholder Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleSummary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultSaleSummaryRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleSummaryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultSaleSummaryResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A SaleSummary, the same type that GetSummaryByAssociate, GetSummaryByContact and
        /// GetSummaryByGroup return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaleSummary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteSaleEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single int key. The response for this delete declares no members, so nothing in the
        /// body reports the outcome.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SaleEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteSaleEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleStakeholder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteSaleStakeholderRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single key, while DeleteSaleStakeholdersRequest takes an int array under a plural
        /// name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SaleStakeholderId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleStakeholderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteSaleStakeholderResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleStakeholders", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteSaleStakeholdersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int array for the batch delete. The contract does not exclude duplicates, an empty
        /// array or null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] SaleStakeholderIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleStakeholdersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteSaleStakeholdersResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyOpportunities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyOpportunitiesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Count is the only request member. As an int it may be zero or negative as far as the
        /// contract goes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyOpportunitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyOpportunitiesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of Sale, the same element type that GetOpenSalesForContact, GetRecentSales,
        /// GetSaleList, GetSalesByDate and GetUpcomingSales return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Sale[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextDueDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetNextDueDateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The sale key for the due-date lookup and the only request member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SaleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextDueDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetNextDueDateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// DateTime is a value type, so Response always holds a date. A field that is never
        /// assigned is sent as DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.DateTime Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextSaleStage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetNextSaleStageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The sale key, first of two members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SaleId;

        /// <summary>
        /// A flag at Order 1, sent as false when it is not set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool IncludeCurrentStage;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextSaleStageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetNextSaleStageResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The stage comes back as a bare int rather than an object. StageId in
        /// GetProbabilityFromStageRequest is also an int, so this value fits that field's type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOpenSalesForContact", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetOpenSalesForContactRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The contact key and the only request member. The reply is a Sale array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOpenSalesForContactResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetOpenSalesForContactResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A Sale array, which the type allows to be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Sale[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProbabilityFromStage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProbabilityFromStageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The stage key, as an int, is the same type that GetNextSaleStageResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int StageId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProbabilityFromStageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProbabilityFromStageResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The probability comes back as an int, so the contract has no place for a fractional
        /// part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecentSales", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetRecentSalesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// AmountLimit is an int, so no fractional amount can be sent. It precedes Count at Order
        /// 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AmountLimit;

        /// <summary>
        /// Second member. GetUpcomingSalesRequest has the same Count field after its
        /// WeightedAmountLimit.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecentSalesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetRecentSalesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A Sale array for the recent-sales call.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Sale[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSaleEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The entity key, with the same field name that DeleteSaleEntityRequest uses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SaleEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSaleEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single SaleEntity for SaleEntityId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaleEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSaleListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A batch lookup by int array. Order and duplicates travel exactly as sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] SaleIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSaleListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A Sale array. The contract does not tie its length or order to SaleIds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Sale[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSale", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSaleRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single sale key for the one-sale lookup.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SaleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSaleResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// One Sale object rather than an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Sale Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStakeholderById", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSaleStakeholderByIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int array that matches the member of GetSaleStakeholderListRequest in name, type and
        /// order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] SaleStakeholderIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStakeholderByIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSaleStakeholderByIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A SaleStakeholder array, the same type that GetSaleStakeholderListResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaleStakeholder[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStakeholderList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSaleStakeholderListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The same member as GetSaleStakeholderByIdRequest. The two request wrappers differ only
        /// in their names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] SaleStakeholderIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStakeholderListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSaleStakeholderListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of SaleStakeholder for the given ids. Its order is not tied to
        /// SaleStakeholderIds by the contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaleStakeholder[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStakeholder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSaleStakeholderRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single stakeholder key, as in DeleteSaleStakeholderRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SaleStakeholderId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStakeholderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSaleStakeholderResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// One SaleStakeholder object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaleStakeholder Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStakeholders", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSaleStakeholdersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Keyed by sale rather than by stakeholder id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SaleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStakeholdersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSaleStakeholdersResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Stakeholders come back as an array for the single SaleId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaleStakeholder[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesByDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSalesByDateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The start of the date range, first of four members. Nothing in the contract requires it
        /// to precede ToDate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.DateTime FromDate;

        /// <summary>
        /// The end of the range at Order 1. A value that is never assigned is sent as
        /// DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.DateTime ToDate;

        /// <summary>
        /// An int limit at Order 2, with the same field name as in GetRecentSalesRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int AmountLimit;

        /// <summary>
        /// The last member, of type SaleStatus, so a single status value applies to the whole date
        /// range.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public SaleStatus Status;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesByDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSalesByDateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A Sale array for the given range, limit and status.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Sale[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSummaryByAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSummaryByAssociateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The associate key comes first, followed by the same FromDate and ToDate pair used by the
        /// contact and group summaries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;

        /// <summary>
        /// The from date at Order 1. The contract does not check it against ToDate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.DateTime FromDate;

        /// <summary>
        /// The to date at Order 2, sent as its own element after FromDate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime ToDate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSummaryByAssociateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSummaryByAssociateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// One SaleSummary for the whole range, not a list per period.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaleSummary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSummaryByContact", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSummaryByContactRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The contact key at Order 0. The rest of the layout matches GetSummaryByAssociateRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;

        /// <summary>
        /// The range start, in the same position as in the associate and group variants.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.DateTime FromDate;

        /// <summary>
        /// The range end at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime ToDate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSummaryByContactResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSummaryByContactResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A SaleSummary, the type that CreateDefaultSaleSummary also returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaleSummary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSummaryByGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSummaryByGroupRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The group key, in the slot the associate and contact variants use for their keys.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int GroupId;

        /// <summary>
        /// The range start at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.DateTime FromDate;

        /// <summary>
        /// The range end at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime ToDate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSummaryByGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSummaryByGroupResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A SaleSummary for the group and range.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaleSummary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUpcomingSales", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetUpcomingSalesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int at Order 0. It is named WeightedAmountLimit where GetRecentSalesRequest uses
        /// AmountLimit in the same slot.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int WeightedAmountLimit;

        /// <summary>
        /// Count at Order 1, matching GetRecentSalesRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUpcomingSalesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetUpcomingSalesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A Sale array for the upcoming-sales call.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Sale[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuideActivities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class HasGuideActivitiesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The sale key. HasGuideRequest and HasStakeholderSettingRequest use the same single
        /// member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SaleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuideActivitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class HasGuideActivitiesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A Boolean result. False is also what an unassigned field sends, so the two cannot be
        /// told apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuide", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class HasGuideRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The sale key for the guide check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SaleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuideResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class HasGuideResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The Boolean answer, carried in Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasStakeholderSetting", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class HasStakeholderSettingRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The sale key for the stakeholder-setting check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SaleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasStakeholderSettingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class HasStakeholderSettingResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The Boolean answer, carried in Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValid", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class IsNumberValidRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The contact key, written before Number.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;

        /// <summary>
        /// Number is a string, so leading zeros and non-digit characters are kept exactly as sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Number;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValidResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class IsNumberValidResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The true or false answer for the ContactId and Number pair.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="OfferAutoNextStageOnApppointmentCompleted", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class OfferAutoNextStageOnApppointmentCompletedRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An appointment key rather than a sale key, and the only member of the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="OfferAutoNextStageOnApppointmentCompletedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class OfferAutoNextStageOnApppointmentCompletedResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The Boolean answer, carried in Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSaleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveSaleEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A whole SaleEntity object sent for saving.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaleEntity SaleEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSaleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveSaleEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a SaleEntity, the same type that was sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaleEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSaleStakeholder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveSaleStakeholderRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// One SaleStakeholder. UpdateSaleStakeholdersRequest is the array form.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaleStakeholder SaleStakeholder;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSaleStakeholderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveSaleStakeholderResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns one SaleStakeholder in Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaleStakeholder Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAsLost", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetAsLostRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int array of sale keys. The response declares no members, so no per-sale outcome
        /// comes back in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] SaleIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAsLostResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetAsLostResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAsSold", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetAsSoldRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The same shape as SetAsLostRequest: an int array of sale keys, with an empty response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] SaleIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAsSoldResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetAsSoldResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateSaleStakeholders", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UpdateSaleStakeholdersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A SaleStakeholder array. Unlike AddSaleStakeholdersRequest, it has no SaleId beside it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaleStakeholder[] Stakeholders;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateSaleStakeholdersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UpdateSaleStakeholdersResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of SaleStakeholder returned in Response. The contract does not tie its order to
        /// Stakeholders.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaleStakeholder[] Response;
    }
}
