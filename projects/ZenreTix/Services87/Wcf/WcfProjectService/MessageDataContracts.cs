/*
 * Defines the reply messages for creating, saving and deleting project and project event entities.
 * Each reply derives from SoWcfResponse and takes the time zone value through its constructor.
 * Create and save replies carry the entity in a Response element, while delete replies have no
 * body member. The System.Xml.Serialization import supplies the XmlElement attributes on the two
 * create replies.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService
{
    [MessageContract(
        WrapperName = "CreateDefaultProjectEntityResponse",
        WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class CreateDefaultProjectEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// XmlElement(IsNullable = true) matters when XmlSerializer formats the message: a null
        /// Response is then written as an element marked xsi:nil rather than left out. The save
        /// reply below lacks it, so under that serializer a null Response there is omitted.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87")]
        [XmlElement(IsNullable = true)]
        public ProjectEntity Response;

        /// <summary>
        /// Chains explicitly to the base's parameterless constructor and leaves Response null.
        /// </summary>
        public CreateDefaultProjectEntityResponse() : base() { }


        public CreateDefaultProjectEntityResponse(
            SoTimeZoneHeader timeZone,
            ProjectEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
        WrapperName = "SaveProjectEntityResponse",
        WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class SaveProjectEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// No IsNullable setting here, so under XmlSerializer a null entity produces no Response
        /// element at all, unlike the create reply.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87")]
        public ProjectEntity Response;

        public SaveProjectEntityResponse() : base() { }


        public SaveProjectEntityResponse(
            SoTimeZoneHeader timeZone,
            ProjectEntity response) : base (timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
        WrapperName = "DeleteProjectEntityResponse",
        WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class DeleteProjectEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// With no body member, the wrapper element is empty and the reply carries nothing beyond
        /// what the base holds.
        /// </summary>
        public DeleteProjectEntityResponse() : base() { }

        public DeleteProjectEntityResponse(
            SoTimeZoneHeader timeZone) : base (timeZone) { }
    }

    [MessageContract(
        WrapperName = "CreateDefaultProjectEventEntityResponse",
        WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class CreateDefaultProjectEventEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Same nullable handling as the project create reply, here for ProjectEventEntity.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87")]
        [XmlElement(IsNullable = true)]
        public ProjectEventEntity Response;

        public CreateDefaultProjectEventEntityResponse() : base() { }


        public CreateDefaultProjectEventEntityResponse(
            SoTimeZoneHeader timeZone,
            ProjectEventEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
        WrapperName = "SaveProjectEventEntityResponse",
        WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class SaveProjectEventEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87")]
        public ProjectEventEntity Response;

        public SaveProjectEventEntityResponse() : base() { }


        public SaveProjectEventEntityResponse(
            SoTimeZoneHeader timeZone,
            ProjectEventEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
        WrapperName = "DeleteProjectEventEntityResponse",
        WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class DeleteProjectEventEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Mirrors DeleteProjectEntityResponse: an empty wrapper under its own name, so the two
        /// delete replies are told apart only by that name.
        /// </summary>
        public DeleteProjectEventEntityResponse() : base() { }

        public DeleteProjectEventEntityResponse(
            SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
}
