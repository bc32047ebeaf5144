/*
 * Defines the reply message contracts for the sale service: creating default, saving, getting and
 * deleting sale entities, stakeholders and summaries, plus guide and due date queries. Every class
 * derives from SoWcfResponse, passes its time zone header to the base constructor, and is wrapped
 * in an element named after the operation in the shared service namespace. The delete and batch
 * update replies have no body member, so they carry only the wrapper. The CreateDefault replies
 * mark their payload nullable for XmlSerializer, which changes how a null result appears in the
 * XML compared with the other replies.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfSaleService {
    [MessageContract(WrapperName = "CreateDefaultSaleEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultSaleEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// When serialized by XmlSerializer, IsNullable true writes a null SaleEntity as an element
        /// with xsi:nil="true" instead of leaving the element out. A client can then see that the
        /// element is present but empty.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        [XmlElement(IsNullable = true)]
        public SaleEntity Response;

        public CreateDefaultSaleEntityResponse()
        {
        }

        public CreateDefaultSaleEntityResponse(SoTimeZoneHeader timeZone, SaleEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveSaleEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveSaleEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the CreateDefaultSaleEntityResponse payload, this one has no IsNullable setting.
        /// Under XmlSerializer, a null SaleEntity is therefore omitted from the body rather than
        /// sent as a nil element. Adding the attribute here would change what clients receive.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public SaleEntity Response;

        public SaveSaleEntityResponse()
        {
        }

        public SaveSaleEntityResponse(SoTimeZoneHeader timeZone, SaleEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This class carries no body member, and the second constructor only forwards the time zone,
    /// so the reply body is the empty wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "DeleteSaleEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteSaleEntityResponse : SoWcfResponse
    {
        public DeleteSaleEntityResponse()
        {
        }

        public DeleteSaleEntityResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "CreateDefaultSaleStakeholderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultSaleStakeholderResponse : SoWcfResponse
    {
        /// <summary>
        /// This uses the same nullable handling as the CreateDefaultSaleEntityResponse payload, so
        /// a null stakeholder is written as a nil element instead of being dropped.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        [XmlElement(IsNullable = true)]
        public SaleStakeholder Response;

        public CreateDefaultSaleStakeholderResponse()
        {
        }

        public CreateDefaultSaleStakeholderResponse(SoTimeZoneHeader timeZone, SaleStakeholder response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveSaleStakeholderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveSaleStakeholderResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public SaleStakeholder Response;

        public SaveSaleStakeholderResponse()
        {
        }

        public SaveSaleStakeholderResponse(SoTimeZoneHeader timeZone, SaleStakeholder response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "DeleteSaleStakeholderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteSaleStakeholderResponse : SoWcfResponse
    {
        public DeleteSaleStakeholderResponse()
        {
        }

        public DeleteSaleStakeholderResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "CreateDefaultSaleSummaryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultSaleSummaryResponse : SoWcfResponse
    {
        /// <summary>
        /// A null summary is also written as a nil element here, matching the other CreateDefault
        /// replies.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        [XmlElement(IsNullable = true)]
        public SaleSummary Response;

        public CreateDefaultSaleSummaryResponse()
        {
        }

        public CreateDefaultSaleSummaryResponse(SoTimeZoneHeader timeZone, SaleSummary response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetSaleResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSaleResponse : SoWcfResponse
    {
        /// <summary>
        /// This returns a Sale, which is a different type from the SaleEntity returned by
        /// GetSaleEntityResponse, so each reply has to be read with its own payload type.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public Sale Response;

        public GetSaleResponse()
        {
        }

        public GetSaleResponse(SoTimeZoneHeader timeZone, Sale response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetSaleEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSaleEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public SaleEntity Response;

        public GetSaleEntityResponse()
        {
        }

        public GetSaleEntityResponse(SoTimeZoneHeader timeZone, SaleEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "HasGuideResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class HasGuideResponse : SoWcfResponse
    {
        /// <summary>
        /// A bool defaults to false. An instance made by the parameterless constructor therefore
        /// reads as false, which looks the same as a real negative answer.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public bool Response;

        public HasGuideResponse()
        {
        }

        public HasGuideResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetNextDueDateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetNextDueDateResponse : SoWcfResponse
    {
        /// <summary>
        /// DateTime is a value type and cannot be null. If the parameterless constructor leaves it
        /// unset, it holds DateTime.MinValue, which a receiver sees as an ordinary date.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public System.DateTime Response;

        public GetNextDueDateResponse()
        {
        }

        public GetNextDueDateResponse(SoTimeZoneHeader timeZone, System.DateTime response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This class has no body member, so the reply carries no count or result. It contains only the
    /// wrapper element and the time zone passed to the base constructor.
    /// </summary>
    [MessageContract(WrapperName = "BatchUpdateNextDueDateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class BatchUpdateNextDueDateResponse : SoWcfResponse
    {
        public BatchUpdateNextDueDateResponse()
        {
        }

        public BatchUpdateNextDueDateResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
