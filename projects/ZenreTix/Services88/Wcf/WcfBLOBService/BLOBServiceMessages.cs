/*
 * Declares the WCF message contracts for the requests of a blob and image service. Each class is
 * one wrapped SOAP body, and its wrapper element takes the WrapperName of its operation. Every
 * field becomes a child element in the shared service namespace. All of the classes derive from
 * SoWcfAuthenticatedRequest. No member sets a Name, so each element is named after its C# field,
 * and Order fixes the sequence of the elements. Renaming a field or changing an Order value
 * therefore changes the wire format that clients and the service must agree on.
 */
using System.Drawing;
using System.IO;

namespace ZenreTix.Services88.Wcf.WcfBLOBService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeProjectImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class ChangeProjectImageRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the first body element inside the ChangeProjectImage wrapper. It is an int, so a
        /// field the caller never set is still sent with its default value of 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProjectId;

        /// <summary>
        /// Order 1 puts BlobId after ProjectId. WCF sorts body members by Order and only then by
        /// name, so these explicit values keep the sequence from depending on the field names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int BlobId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultBlobEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultBlobEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteBlobEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class DeleteBlobEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member. It is serialized as a BlobEntityId element inside the
        /// DeleteBlobEntity wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int BlobEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobEntityOnCountry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetBlobEntityOnCountryRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the single int element of the GetBlobEntityOnCountry body. Its element name
        /// comes from the field, so renaming the field breaks peers that expect CountryId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int CountryId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobEntityOnPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetBlobEntityOnPersonRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the single int element of the GetBlobEntityOnPerson body, written at Order 0 in
        /// the service namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobEntityOnProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetBlobEntityOnProductRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the single int element of the GetBlobEntityOnProduct body. It has the same shape
        /// as the other lookup requests and differs only in its wrapper and element names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProductId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobEntityOnProject", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetBlobEntityOnProjectRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same element name as the ProjectId in ChangeProjectImageRequest, but it
        /// belongs to a separate contract with its own GetBlobEntityOnProject wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetBlobEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same element name and type as DeleteBlobEntityRequest.BlobEntityId. Only
        /// the GetBlobEntity wrapper tells the two messages apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int BlobEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetPersonImageRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member of the GetPersonImage message, an int written at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetProjectImageRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member of the GetProjectImage message. Its element name is taken
        /// from the field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveBlobEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveBlobEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This carries a whole BlobEntity object as one body element, so any change to the
        /// serialized shape of BlobEntity also changes this message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public BlobEntity BlobEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveProjectImageRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This comes first in the body, at Order 0. As a reference type it can be null, unlike the
        /// int members elsewhere in this set of contracts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Description;

        /// <summary>
        /// This comes second, after Description. The System.Drawing.Image object itself is the body
        /// part, so it must be serializable by whatever serializer the binding uses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public Image Image;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPersonImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetPersonImageRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This comes first in the SetPersonImage body and is written before the Image element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;

        /// <summary>
        /// This is the second body element. Like the other Image members here, it is typed as
        /// System.Drawing.Image, not as raw bytes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public Image Image;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProjectImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetProjectImageRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This comes first in the SetProjectImage body, at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProjectId;

        /// <summary>
        /// This follows ProjectId at Order 1. Swapping the two Order values would reverse the
        /// element sequence that existing peers expect.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public Image Image;
    }
}
