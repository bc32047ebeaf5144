/*
 * Defines the message contracts for project and project-event create, save and delete replies.
 * Each one is a wrapped WCF response deriving from SoWcfResponse. The create and save replies
 * carry one entity as the body member Response. The delete reply has no body member of its own.
 * Only the CreateDefault contracts mark their Response with XmlElement IsNullable.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfProjectService
{
    #region WCF response type-wrappers


    /// <summary>
    /// Response wrapper for CreateDefaultProjectEntity
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultProjectEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultProjectEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Leaves Response null; no header reaches the base.
        /// </summary>
        public CreateDefaultProjectEntityResponse()
        {
        }

        /// <summary>
        /// The header goes to SoWcfResponse, and then the entity reference is kept without a copy.
        /// </summary>
        public CreateDefaultProjectEntityResponse(SoTimeZoneHeader timeZone, ProjectEntity response) : base(timeZone)
        {
            this.Response = response;
        }

        /// <summary>
        /// When this is written by XmlSerializer, IsNullable makes a null entity appear as an
        /// element marked xsi:nil instead of being left out. SaveProjectEntityResponse does not
        /// have this setting.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ProjectEntity Response;
    }

    /// <summary>
    /// Response wrapper for SaveProjectEntity
    /// </summary>
    [MessageContract(WrapperName = "SaveProjectEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveProjectEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Leaves Response null; no header is passed to the base.
        /// </summary>
        public SaveProjectEntityResponse()
        {
        }

        public SaveProjectEntityResponse(SoTimeZoneHeader timeZone, ProjectEntity response) : base(timeZone)
        {
            this.Response = response;
        }

        /// <summary>
        /// Has no IsNullable, so a null entity here follows the serializer's default, which differs
        /// from CreateDefaultProjectEntityResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectEntity Response;
    }

    /// <summary>
    /// Response wrapper for DeleteProjectEntity
    /// </summary>
    [MessageContract(WrapperName = "DeleteProjectEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteProjectEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Produces a reply with nothing of its own, since this class declares no body member.
        /// </summary>
        public DeleteProjectEntityResponse()
        {
        }

        /// <summary>
        /// Takes only the time-zone header, so whatever the message carries comes from
        /// SoWcfResponse.
        /// </summary>
        public DeleteProjectEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }


    /// <summary>
    /// Response wrapper for CreateDefaultProjectEventEntity
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultProjectEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultProjectEventEntityResponse : SoWcfResponse
    {
        public CreateDefaultProjectEventEntityResponse()
        {
        }

        public CreateDefaultProjectEventEntityResponse(SoTimeZoneHeader timeZone, ProjectEventEntity response) : base(timeZone)
        {
            this.Response = response;
        }

        /// <summary>
        /// Like the project create reply, a null event entity is written as a nil element under
        /// XmlSerializer rather than omitted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ProjectEventEntity Response;
    }


    /// <summary>
    /// Response wrapper for SaveProjectEventEntity
    /// </summary>
    [MessageContract(WrapperName = "SaveProjectEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveProjectEventEntityResponse : SoWcfResponse
    {
        public SaveProjectEventEntityResponse()
        {
        }

        public SaveProjectEventEntityResponse(SoTimeZoneHeader timeZone, ProjectEventEntity response) : base(timeZone)
        {
            this.Response = response;
        }

        /// <summary>
        /// Has no IsNullable, so the nil handling differs from
        /// CreateDefaultProjectEventEntityResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectEventEntity Response;
    }
    #endregion
}
