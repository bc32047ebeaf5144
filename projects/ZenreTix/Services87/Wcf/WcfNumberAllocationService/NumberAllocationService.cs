/*
 * Declares the wrapped WCF reply contracts for the number-allocation operations, following the
 * same pattern as the customer-service replies. Each class derives from SoWcfResponse and forwards
 * the time-zone header to the base constructor. Where an operation returns a value, it holds that
 * value in one Response body member at Order 0. Replies without a value carry only the wrapper.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;
using ZenreTix.Services87.Wcf;
using ZenreTix.Services87.Wcf.WcfNumberAllocationService;

namespace ZenreTix.Services87.Wcf.WcfNumberAllocationService
{
    [MessageContract(WrapperName = "CreateDefaultRefCountEntityResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultRefCountEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Only this create reply adds XmlElement(IsNullable = true). Under XmlSerializer, a null
        /// entity is therefore written as an element marked xsi:nil instead of being left out, so a
        /// client still finds a Response element when nothing was created.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        [XmlElement(IsNullable = true)]
        public RefCountEntity Response;

        public CreateDefaultRefCountEntityResponse()
        {
        }

        public CreateDefaultRefCountEntityResponse(SoTimeZoneHeader timeZone, RefCountEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveRefCountEntityResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveRefCountEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// This reply lacks the IsNullable attribute that the create reply has. Under
        /// XmlSerializer, a null Response here is omitted from the wrapper rather than sent as a
        /// nil element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public RefCountEntity Response;

        public SaveRefCountEntityResponse()
        {
        }

        public SaveRefCountEntityResponse(SoTimeZoneHeader timeZone, RefCountEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No body member: a delete reply holds only the time-zone header.
    /// </summary>
    [MessageContract(WrapperName = "DeleteRefCountEntityResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteRefCountEntityResponse : SoWcfResponse
    {
        public DeleteRefCountEntityResponse()
        {
        }

        public DeleteRefCountEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetRefCountEntityResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetRefCountEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Returns the fetched entity with the same contract as the save reply, including how a
        /// null value is written.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public RefCountEntity Response;

        public GetRefCountEntityResponse()
        {
        }

        public GetRefCountEntityResponse(SoTimeZoneHeader timeZone, RefCountEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The reply to saving the default numbering declares no result field.
    /// </summary>
    [MessageContract(WrapperName = "SaveDefaultNumberingResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveDefaultNumberingResponse : SoWcfResponse
    {
        public SaveDefaultNumberingResponse()
        {
        }

        public SaveDefaultNumberingResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetNumberEachTemplateResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetNumberEachTemplateResponse : SoWcfResponse
    {
        /// <summary>
        /// The answer is a bool, so the parameterless constructor leaves it false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public GetNumberEachTemplateResponse()
        {
        }

        public GetNumberEachTemplateResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has no body member. The bool read by the matching get reply is not echoed back after it is
    /// set.
    /// </summary>
    [MessageContract(WrapperName = "SetNumberEachTemplateResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetNumberEachTemplateResponse : SoWcfResponse
    {
        public SetNumberEachTemplateResponse()
        {
        }

        public SetNumberEachTemplateResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
