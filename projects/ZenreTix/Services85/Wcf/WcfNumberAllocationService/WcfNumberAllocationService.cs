/*
 * Response message types for the number allocation service. Each class is a WCF message contract
 * whose wrapper element can carry the operation's result as a single body member named Response,
 * while the time zone header goes to the SoWcfResponse base. Each type has two constructors: a
 * parameterless one that leaves Response at its default, and one that takes the header plus the
 * result.
 */
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfNumberAllocationService
{
    /// <summary>
    /// Because IsWrapped is true, WCF writes the body members inside one element with this
    /// WrapperName and namespace. A client that matches on that name and namespace finds the result
    /// there.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultRefCountEntityResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultRefCountEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// When XmlSerializer formatting is used, a null Response is written as an element marked
        /// xsi:nil instead of being left out. This is the only member in the file that sets
        /// IsNullable.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        [XmlElement(IsNullable = true)]
        public RefCountEntity Response;

        public CreateDefaultRefCountEntityResponse()
        {
        }

        /// <summary>
        /// Forwards timeZone to the base constructor and stores the entity unchanged, so a null
        /// entity stays null.
        /// </summary>
        public CreateDefaultRefCountEntityResponse(SoTimeZoneHeader timeZone, RefCountEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveRefCountEntityResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveRefCountEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services85", Order = 0)]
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
    /// No body member is declared, so this type adds nothing to its wrapper element. Any content in
    /// the message comes from SoWcfResponse.
    /// </summary>
    [MessageContract(WrapperName = "DeleteRefCountEntityResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteRefCountEntityResponse : SoWcfResponse
    {
        public DeleteRefCountEntityResponse()
        {
        }

        public DeleteRefCountEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetRefCountEntityResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetRefCountEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public RefCountEntity Response;

        public GetRefCountEntityResponse()
        {
        }

        public GetRefCountEntityResponse(SoTimeZoneHeader timeZone, RefCountEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveDefaultNumberingResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveDefaultNumberingResponse : SoWcfResponse
    {
        public SaveDefaultNumberingResponse()
        {
        }

        public SaveDefaultNumberingResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetNumberEachTemplateResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetNumberEachTemplateResponse : SoWcfResponse
    {
        /// <summary>
        /// Response is a bool, so a message built with the parameterless constructor carries false
        /// rather than an absent value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        public GetNumberEachTemplateResponse()
        {
        }

        public GetNumberEachTemplateResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
