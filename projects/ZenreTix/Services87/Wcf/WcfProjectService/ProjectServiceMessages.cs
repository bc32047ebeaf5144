/*
 * Declares the WCF message contracts for project operations. Each class is a wrapped request: its
 * body parts are serialized inside one element named by WrapperName, qualified with the shared
 * namespace. The three CreateDefault requests declare no body parts of their own, so they send
 * only what SoWcfAuthenticatedRequest declares. The delete and save requests each add exactly one
 * body part at Order 0, either an int id or a whole entity object.
 */
using System.Drawing;
using ZenreTix.CRM.Services;
using ZenreTix.Services87;

namespace ZenreTix.Services87.Wcf.WcfProjectService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultProjectEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectEventEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultProjectEventEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectMember", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultProjectMemberRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteProjectEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No Name is set on the attribute, so the field name becomes the element name and renaming
        /// the field changes the wire format. As an int it cannot be null, so an unset id is sent
        /// as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ProjectEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectEventEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteProjectEventEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Follows the same single-part pattern as DeleteProjectEntityRequest but is wrapped as
        /// DeleteProjectEventEntity. The id is a value type, so its unassigned default is 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ProjectEventEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveProjectEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Carries a whole ProjectEntity object rather than an id. As a reference-type field it
        /// stays null until a caller assigns it, and null is then what gets serialized.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ProjectEntity ProjectEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectEventEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveProjectEventEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Mirrors SaveProjectEntityRequest for ProjectEventEntity. The element is named after the
        /// field, so it matches the type name here only because the field and the type share that
        /// name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ProjectEventEntity ProjectEventEntity;
    }
}
