using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    /// <summary>
    /// Response for GetOpenSalesForContact
    /// </summary>
    [MessageContract(WrapperName = "GetOpenSalesForContactResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetOpenSalesForContactResponse : SoWcfResponse
    {

        /// <summary>Gets or sets the value of the Response</summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Sale[] Response;

        /// <summary>Empty Constructor</summary>
        public GetOpenSalesForContactResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public GetOpenSalesForContactResponse(SoTimeZoneHeader timeZone, Sale[] response) : base(timeZone)
        {

            // The array is stored as given, not copied, so later changes by the caller to its
            // elements show up in this response. The constructor does not check for null; a null
            // array is kept as null, which is not the same as an empty array of open sales.
            this.Response = response;
        }
    }

    /// <summary>
    /// Response for SetAsSold
    /// </summary>
    [MessageContract(WrapperName = "SetAsSoldResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetAsSoldResponse : SoWcfResponse
    {

        /// <summary>Empty Constructor</summary>
        public SetAsSoldResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public SetAsSoldResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Response for SetAsLost
    /// </summary>
    [MessageContract(WrapperName = "SetAsLostResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetAsLostResponse : SoWcfResponse
    {

        /// <summary>Empty Constructor</summary>
        public SetAsLostResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public SetAsLostResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Response for GetSaleStakeholder
    /// </summary>
    [MessageContract(WrapperName = "GetSaleStakeholderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSaleStakeholderResponse : SoWcfResponse
    {

        /// <summary>Gets or sets the value of the Response</summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SaleStakeholder Response;

        /// <summary>Empty Constructor</summary>
        public GetSaleStakeholderResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public GetSaleStakeholderResponse(SoTimeZoneHeader timeZone, SaleStakeholder response) : base(timeZone)
        {

            // The base constructor has already stored the time zone by the time this runs. The
            // stakeholder is assigned as given, and a null value is accepted without a check.
            this.Response = response;
        }
    }

    /// <summary>
    /// Response for GetSaleStakeholderList
    /// </summary>
    [MessageContract(WrapperName = "GetSaleStakeholderListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSaleStakeholderListResponse : SoWcfResponse
    {

        /// <summary>Gets or sets the value of the Response</summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SaleStakeholder[] Response;

        /// <summary>Empty Constructor</summary>
        public GetSaleStakeholderListResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public GetSaleStakeholderListResponse(SoTimeZoneHeader timeZone, SaleStakeholder[] response) : base(timeZone)
        {

            // The list is kept by reference, not copied. Null and an empty array are both
            // accepted, and both reach the body member in slot 0 unchanged.
            this.Response = response;
        }
    }
    /// <summary>
    /// Response for GetSaleStakeholders
    /// </summary>
    [MessageContract(WrapperName = "GetSaleStakeholdersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSaleStakeholdersResponse : SoWcfResponse
    {

        /// <summary>Gets or sets the value of the Response</summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SaleStakeholder[] Response;

        /// <summary>Empty Constructor</summary>
        public GetSaleStakeholdersResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public GetSaleStakeholdersResponse(SoTimeZoneHeader timeZone, SaleStakeholder[] response) : base(timeZone)
        {

            // This is the same shape as the list response, but it has its own wrapper name.
            // Clients match on "GetSaleStakeholdersResponse", so renaming the class or the wrapper
            // breaks the wire contract even though the fields are identical.
            this.Response = response;
        }
    }
    /// <summary>
    /// Response for UpdateSaleStakeholders
    /// </summary>
    [MessageContract(WrapperName = "UpdateSaleStakeholdersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class UpdateSaleStakeholdersResponse : SoWcfResponse
    {

        /// <summary>Gets or sets the value of the Response</summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SaleStakeholder[] Response;

        /// <summary>Empty Constructor</summary>
        public UpdateSaleStakeholdersResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public UpdateSaleStakeholdersResponse(SoTimeZoneHeader timeZone, SaleStakeholder[] response) : base(timeZone)
        {

            // The update response returns stakeholders in the same array shape as the read
            // responses. The array is stored as passed, so it holds whatever the service built
            // after updating, including null.
            this.Response = response;
        }
    }

    /// <summary>
    /// Response for GetSaleStakeholderById
    /// </summary>
    [MessageContract(WrapperName = "GetSaleStakeholderByIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSaleStakeholderByIdResponse : SoWcfResponse
    {

        /// <summary>Gets or sets the value of the Response</summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SaleStakeholder[] Response;

        /// <summary>Empty Constructor</summary>
        public GetSaleStakeholderByIdResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public GetSaleStakeholderByIdResponse(SoTimeZoneHeader timeZone, SaleStakeholder[] response) : base(timeZone)
        {

            // Although the operation looks up by id, the body member is an array, not a single
            // stakeholder. Changing it to one item would alter the message shape that clients
            // already deserialize.
            this.Response = response;
        }
    }
    /// <summary>
    /// Response for GetSummaryByAssociate
    /// </summary>
    [MessageContract(WrapperName = "GetSummaryByAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSummaryByAssociateResponse : SoWcfResponse
    {

        /// <summary>Gets or sets the value of the Response</summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SaleSummary Response;

        /// <summary>Empty Constructor</summary>
        public GetSummaryByAssociateResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public GetSummaryByAssociateResponse(SoTimeZoneHeader timeZone, SaleSummary response) : base(timeZone)
        {

            // The summary is assigned without a null check. The namespace and Order = 0 on the
            // field decide where it sits in the message body, so keep them in step with the other
            // summary responses.
            this.Response = response;
        }
    }

    /// <summary>
    /// Response for GetSummaryByGroup
    /// </summary>
    [MessageContract(WrapperName = "GetSummaryByGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSummaryByGroupResponse : SoWcfResponse
    {

        /// <summary>Gets or sets the value of the Response</summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SaleSummary Response;

        /// <summary>Empty Constructor</summary>
        public GetSummaryByGroupResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public GetSummaryByGroupResponse(SoTimeZoneHeader timeZone, SaleSummary response) : base(timeZone)
        {

            // This has the same layout as the associate and contact summaries; only the wrapper
            // name tells the three messages apart on the wire.
            this.Response = response;
        }
    }


    /// <summary>
    /// Response for GetSummaryByContact
    /// </summary>
    [MessageContract(WrapperName = "GetSummaryByContactResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSummaryByContactResponse : SoWcfResponse
    {


        /// <summary>Gets or sets the value of the Response</summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SaleSummary Response;

        /// <summary>Empty Constructor</summary>
        public GetSummaryByContactResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public GetSummaryByContactResponse(SoTimeZoneHeader timeZone, SaleSummary response) : base(timeZone)
        {

            // The time zone goes to the base type first, then the summary is stored as given. The
            // parameterless constructor leaves this field null.
            this.Response = response;
        }
    }
}
