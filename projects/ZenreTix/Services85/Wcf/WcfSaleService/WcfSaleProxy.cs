/*
 * Defines the reply messages for the sale operations of a WCF service proxy. Each class is a
 * wrapped message contract, and its wrapper element name and namespace identify which operation's
 * reply it is on the wire. Every class derives from SoWcfResponse and passes a SoTimeZoneHeader to
 * that base constructor. When an operation has a result, it travels as one body member named
 * Response at position 0. Replies for operations with no result declare no body member, and each
 * class pairs an empty constructor with one that fills its fields.
 */
namespace ZenreTix.Services85.Wcf.WcfSaleService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "IsNumberValidResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class IsNumberValidResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Order = 0 makes Response the first and only element inside the IsNumberValidResponse
        /// wrapper. The element name comes from the field name and the namespace given here, so
        /// renaming the field or changing the namespace stops it matching the element the other
        /// side sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        /// <summary>
        /// The runtime uses the parameterless constructor to create the object before it fills the
        /// fields from an incoming message. Removing it would keep this reply type from being read.
        /// </summary>
        public IsNumberValidResponse()
        {
        }

        /// <summary>
        /// The time zone header goes to the SoWcfResponse constructor and the result goes into
        /// Response, so a reply built here needs no further assignments.
        /// </summary>
        public IsNumberValidResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, bool response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "AddSaleStakeholdersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class AddSaleStakeholdersResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {

        /// <summary>
        /// This reply declares no body member, so it carries no result value of its own. A caller
        /// learns only that the operation answered, plus whatever the base type contributes.
        /// </summary>
        public AddSaleStakeholdersResponse()
        {
        }

        /// <summary>
        /// The only data stored is the time zone, which is handed to the base constructor
        /// unchanged.
        /// </summary>
        public AddSaleStakeholdersResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteSaleStakeholdersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class DeleteSaleStakeholdersResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {

        /// <summary>
        /// Like AddSaleStakeholdersResponse, this reply has an empty body inside its wrapper. The
        /// wrapper name is the only thing that ties it to its operation.
        /// </summary>
        public DeleteSaleStakeholdersResponse()
        {
        }

        public DeleteSaleStakeholdersResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "HasStakeholderSettingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class HasStakeholderSettingResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The wrapper name differs from IsNumberValidResponse, but the body has the same shape: a
        /// single bool in Response at position 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        public HasStakeholderSettingResponse()
        {
        }

        /// <summary>
        /// The bool argument is copied into Response. Passing false gives a valid reply that
        /// carries false; it does not mean the reply is empty.
        /// </summary>
        public HasStakeholderSettingResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, bool response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSaleListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetSaleListResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The body holds an array of Sale. On the wire, each element of the array becomes a child
        /// of the Response element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Sale[] Response;

        public GetSaleListResponse()
        {
        }

        /// <summary>
        /// The array reference is stored exactly as passed, not copied. Later changes to the
        /// caller's array therefore show through Response, and a null argument leaves Response
        /// null.
        /// </summary>
        public GetSaleListResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, Sale[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetMyOpportunitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetMyOpportunitiesResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This reply has the same body shape as GetSaleListResponse, so the same Sale[] handling
        /// applies. Only the wrapper name tells the two apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Sale[] Response;

        public GetMyOpportunitiesResponse()
        {
        }

        /// <summary>
        /// The time zone goes to the base and the array is kept by reference, as in the other
        /// Sale[] replies.
        /// </summary>
        public GetMyOpportunitiesResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, Sale[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRecentSalesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetRecentSalesResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This is a Sale[] body member with the same namespace and Order = 0 as the other list
        /// replies. Code that reads any of these replies can treat Response the same way.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Sale[] Response;

        public GetRecentSalesResponse()
        {
        }

        /// <summary>
        /// The same rules apply here: the header is forwarded to the base, and the array is kept by
        /// reference without a copy.
        /// </summary>
        public GetRecentSalesResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, Sale[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetUpcomingSalesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetUpcomingSalesResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Upcoming sales arrive as a Sale[] in Response. The empty constructor leaves the field
        /// null until the message body is read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Sale[] Response;

        public GetUpcomingSalesResponse()
        {
        }

        public GetUpcomingSalesResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, Sale[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSalesByDateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetSalesByDateResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Dated sale lists use the same single-array body. Which dates are included is decided by
        /// the operation, not by this type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Sale[] Response;

        public GetSalesByDateResponse()
        {
        }

        /// <summary>
        /// The array passed in becomes Response as it is, with no check on its length or contents.
        /// </summary>
        public GetSalesByDateResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, Sale[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetOpenSalesForContactResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetOpenSalesForContactResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This is a Sale[] body scoped to one contact. Structurally it matches every other Sale[]
        /// reply in this namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Sale[] Response;

        public GetOpenSalesForContactResponse()
        {
        }

        public GetOpenSalesForContactResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, Sale[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetAsSoldResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SetAsSoldResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {

        /// <summary>
        /// SetAsSoldResponse declares no fields, so a sold update returns nothing beyond the
        /// wrapper and the base type's data.
        /// </summary>
        public SetAsSoldResponse()
        {
        }

        /// <summary>
        /// The only data this constructor takes is the time zone header for the base class.
        /// </summary>
        public SetAsSoldResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetAsLostResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SetAsLostResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {

        /// <summary>
        /// SetAsLostResponse mirrors SetAsSoldResponse: its wrapper element has an empty body.
        /// </summary>
        public SetAsLostResponse()
        {
        }

        public SetAsLostResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSaleStakeholderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetSaleStakeholderResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response here holds a single SaleStakeholder rather than an array, so the body is one
        /// element at position 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SaleStakeholder Response;

        public GetSaleStakeholderResponse()
        {
        }

        /// <summary>
        /// The stakeholder object is stored by reference. Changes made to it after construction are
        /// visible through Response.
        /// </summary>
        public GetSaleStakeholderResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, SaleStakeholder response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSaleStakeholderListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetSaleStakeholderListResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The body switches back to an array, this time of SaleStakeholder.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SaleStakeholder[] Response;

        public GetSaleStakeholderListResponse()
        {
        }

        public GetSaleStakeholderListResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, SaleStakeholder[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSaleStakeholdersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetSaleStakeholdersResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// GetSaleStakeholdersResponse has the same SaleStakeholder[] body as the list reply. Only
        /// the wrapper name separates them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SaleStakeholder[] Response;

        public GetSaleStakeholdersResponse()
        {
        }

        public GetSaleStakeholdersResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, SaleStakeholder[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "UpdateSaleStakeholdersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class UpdateSaleStakeholdersResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The update reply returns an array of SaleStakeholder in Response, which lets the caller
        /// see the stakeholders after the update.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SaleStakeholder[] Response;

        public UpdateSaleStakeholdersResponse()
        {
        }

        public UpdateSaleStakeholdersResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, SaleStakeholder[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSaleStakeholderByIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetSaleStakeholderByIdResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Although its wrapper names a lookup by id, the body member is declared as
        /// SaleStakeholder[]. Callers must read an array, which may hold zero, one or more items.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SaleStakeholder[] Response;

        public GetSaleStakeholderByIdResponse()
        {
        }

        /// <summary>
        /// The array is assigned without a copy, like the other SaleStakeholder[] replies.
        /// </summary>
        public GetSaleStakeholderByIdResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, SaleStakeholder[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSummaryByAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetSummaryByAssociateResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The body is a single SaleSummary. It is the same type used by the group and contact
        /// summary replies below.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SaleSummary Response;

        public GetSummaryByAssociateResponse()
        {
        }

        /// <summary>
        /// The summary object is stored as given. Nothing in this class computes or checks its
        /// values.
        /// </summary>
        public GetSummaryByAssociateResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, SaleSummary response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSummaryByGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetSummaryByGroupResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This group summary reply has the same SaleSummary body as the associate summary,
        /// distinguished only by its wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SaleSummary Response;

        public GetSummaryByGroupResponse()
        {
        }

        public GetSummaryByGroupResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, SaleSummary response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSummaryByContactResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetSummaryByContactResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The contact summary is the last of the three SaleSummary replies, and it shares the same
        /// body layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SaleSummary Response;

        public GetSummaryByContactResponse()
        {
        }

        /// <summary>
        /// The header goes to the base constructor and the summary into Response. A null summary
        /// leaves Response null.
        /// </summary>
        public GetSummaryByContactResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, SaleSummary response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
