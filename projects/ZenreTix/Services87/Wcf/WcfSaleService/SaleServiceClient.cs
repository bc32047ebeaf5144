/*
 * Defines the reply messages for the sale WCF operations, one wrapped message contract per
 * operation, each deriving from SoWcfResponse and handing its time-zone header value to that base
 * class. Operations that return data expose it in a single Response body member at Order 0, typed
 * as SaleEntity, SaleStakeholder, SaleSummary, Sale, bool, int or DateTime. The two delete replies
 * and the batch-update reply declare no body member and carry only what the base contributes.
 * Every class has a parameterless constructor for building an empty message that is filled in
 * afterwards, and a constructor that sets the time zone and the result together. The three
 * CreateDefault replies also mark Response as nullable for XML serialization.
 */
namespace ZenreTix.Services87.Wcf.WcfSaleService
{
    /// <summary>
    /// The wrapper element is named CreateDefaultSaleEntityResponse in the shared namespace; a
    /// reply whose outer element differs will not map onto this class.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultSaleEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultSaleEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// When the XmlSerializer formats this body, IsNullable = true writes a null Response as an
        /// element marked xsi:nil="true" instead of omitting it, so a receiver can tell an explicit
        /// null from a missing element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ZenreTix.Services87.SaleEntity Response;

        /// <summary>
        /// Response stays null here; with the IsNullable setting above, sending it unchanged
        /// produces a nil element rather than no element.
        /// </summary>
        public CreateDefaultSaleEntityResponse()
        {
        }

        /// <summary>
        /// Calls the base constructor with timeZone before the body field is set, so both parts are
        /// in place when the constructor returns.
        /// </summary>
        public CreateDefaultSaleEntityResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.SaleEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveSaleEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveSaleEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// Unlike the CreateDefault reply, this field has no IsNullable setting, so under the
        /// XmlSerializer a null Response is left out of the body rather than written as nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.SaleEntity Response;

        public SaveSaleEntityResponse()
        {
        }

        public SaveSaleEntityResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.SaleEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Declares no MessageBodyMember, so the DeleteSaleEntityResponse wrapper has no children and
    /// the reply carries no result of its own.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteSaleEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteSaleEntityResponse : SoWcfResponse
    {

        public DeleteSaleEntityResponse()
        {
        }

        /// <summary>
        /// Only forwards timeZone; there is nothing else to initialise.
        /// </summary>
        public DeleteSaleEntityResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultSaleStakeholderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultSaleStakeholderResponse : SoWcfResponse
    {

        /// <summary>
        /// Same nil handling as CreateDefaultSaleEntityResponse: under the XmlSerializer, a null
        /// stakeholder is sent as an explicit nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ZenreTix.Services87.SaleStakeholder Response;

        public CreateDefaultSaleStakeholderResponse()
        {
        }

        public CreateDefaultSaleStakeholderResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.SaleStakeholder response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveSaleStakeholderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveSaleStakeholderResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.SaleStakeholder Response;

        public SaveSaleStakeholderResponse()
        {
        }

        public SaveSaleStakeholderResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.SaleStakeholder response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has no body, like DeleteSaleEntityResponse; only the wrapper name tells the two replies
    /// apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteSaleStakeholderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteSaleStakeholderResponse : SoWcfResponse
    {

        public DeleteSaleStakeholderResponse()
        {
        }

        public DeleteSaleStakeholderResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultSaleSummaryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultSaleSummaryResponse : SoWcfResponse
    {

        /// <summary>
        /// Nullable like the other CreateDefault replies, so an absent summary appears as a nil
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ZenreTix.Services87.SaleSummary Response;

        public CreateDefaultSaleSummaryResponse()
        {
        }

        public CreateDefaultSaleSummaryResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.SaleSummary response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSaleResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSaleResponse : SoWcfResponse
    {

        /// <summary>
        /// Carries a Sale, a different type from the SaleEntity used by GetSaleEntityResponse
        /// below, so the two Get replies are not interchangeable.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.Sale Response;

        public GetSaleResponse()
        {
        }

        public GetSaleResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.Sale response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSaleEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSaleEntityResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.SaleEntity Response;

        public GetSaleEntityResponse()
        {
        }

        public GetSaleEntityResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.SaleEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "HasGuideResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class HasGuideResponse : SoWcfResponse
    {

        /// <summary>
        /// bool defaults to false, so an instance built with the parameterless constructor reads as
        /// false until Response is assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public HasGuideResponse()
        {
        }

        public HasGuideResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, bool response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetNextDueDateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetNextDueDateResponse : SoWcfResponse
    {

        /// <summary>
        /// Value type: if left unassigned, Response is DateTime.MinValue rather than null, so this
        /// field cannot signal an absent date.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public System.DateTime Response;

        public GetNextDueDateResponse()
        {
        }

        /// <summary>
        /// Stores the DateTime exactly as given, including its Kind; this class does no conversion
        /// based on timeZone.
        /// </summary>
        public GetNextDueDateResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, System.DateTime response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No body member: the batch-update reply returns nothing beyond what the base class holds.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "BatchUpdateNextDueDateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class BatchUpdateNextDueDateResponse : SoWcfResponse
    {

        public BatchUpdateNextDueDateResponse()
        {
        }

        public BatchUpdateNextDueDateResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetNextSaleStageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetNextSaleStageResponse : SoWcfResponse
    {

        /// <summary>
        /// int defaults to 0 when unset, so 0 cannot be told apart from a reply whose Response was
        /// never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int Response;

        public GetNextSaleStageResponse()
        {
        }

        public GetNextSaleStageResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "HasGuideActivitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class HasGuideActivitiesResponse : SoWcfResponse
    {

        /// <summary>
        /// Like HasGuideResponse, this defaults to false before assignment; the two differ only in
        /// wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public HasGuideActivitiesResponse()
        {
        }

        /// <summary>
        /// Forwards timeZone to the base, then copies the flag.
        /// </summary>
        public HasGuideActivitiesResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, bool response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
}
