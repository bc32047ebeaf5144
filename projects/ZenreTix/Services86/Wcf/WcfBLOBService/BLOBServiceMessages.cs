
/*
 * Defines the wrapped SOAP message shapes for blob and image operations: creating, reading, saving
 * and deleting blob entities, setting or changing images on persons, products and projects,
 * fetching images at a requested size, and exchanging string data by key. Requests extend
 * SoWcfAuthenticatedRequest and responses extend SoWcfResponse. Every contract uses the same
 * wrapper namespace, so each operation's body is told apart only by its WrapperName. Body members
 * serialize inside the wrapper in ascending Order, so field names, Order values and wrapper names
 * together fix the XML a peer expects. Several operations carry a System.Drawing.Image directly as
 * a body member.
 */
namespace ZenreTix.Services86.Wcf.WcfBLOBService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePersonImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ChangePersonImageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId is Order=0 and BlobId is Order=1, so the target id comes before the blob id
        /// inside the ChangePersonImage wrapper. Both are plain ints with no validation in this
        /// class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// BlobId is passed through as a bare int; this class checks neither its range nor that it
        /// refers to anything.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int BlobId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeProductImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ChangeProductImageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same two-member layout as ChangePersonImageRequest. On the wire the two
        /// requests differ only in the wrapper name and the name of the first element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProductId;

        /// <summary>
        /// BlobId follows ProductId at Order=1, matching the person and project variants.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int BlobId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeProjectImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ChangeProjectImageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;

        /// <summary>
        /// ChangeProjectImage has a matching response class with no body members. Because
        /// IsWrapped=true, an empty ChangeProjectImageResponse wrapper element is still written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int BlobId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeProjectImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ChangeProjectImageResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultBlobEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultBlobEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultBlobEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultBlobEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// CreateDefaultBlobEntityRequest adds no body members beyond its authenticated base, so
        /// this Response field is the only operation-specific data in the exchange. Its type is the
        /// same BlobEntity that SaveBlobEntityRequest.BlobEntity carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public BlobEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteBlobEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteBlobEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This identifies the blob entity to delete. DeleteBlobEntityResponse adds no fields of
        /// its own in these contracts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int BlobEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteBlobEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteBlobEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppData", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAppDataRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Key is a string, so it may be null or empty when the request is built. SetAppDataRequest
        /// uses the same element name, Key, at Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Key;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobEntityOnCountry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetBlobEntityOnCountryRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Each GetBlobEntityOn request carries one int id at Order=0 and differs from the others
        /// only in its wrapper name and element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int CountryId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobEntityOnPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetBlobEntityOnPersonRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId appears under several wrappers in this namespace with an identical element name
        /// each time, so only the wrapper name distinguishes these message bodies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobEntityOnProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetBlobEntityOnProductRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The same ProductId element name is reused by the GetProductImage, GetProductThumbnail,
        /// SetProductImage and SetProductThumbnail requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProductId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobEntityOnProject", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetBlobEntityOnProjectRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ProjectId is the single member, at Order=0. An unset field is serialized as 0 rather
        /// than being omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetBlobEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This uses the same BlobEntityId element as DeleteBlobEntityRequest; only the wrapper
        /// name separates the read request from the delete request on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int BlobEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetBlobEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The returned BlobEntity has the same type that SaveBlobEntityRequest sends and
        /// SaveBlobEntityResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public BlobEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChatImageWithSize", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetChatImageWithSizeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ChatTopicId, Width and Height travel at Order 0, 1 and 2. Peers read the wrapper
        /// elements in that sequence, so it must be kept.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ChatTopicId;

        /// <summary>
        /// Width and Height are unchecked ints here, so zero or negative sizes reach the receiver
        /// unchanged; for example, Width=0 and Height=-1 are serialized as they are.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int Width;

        /// <summary>
        /// Height is the last element, at Order=2. Any new member should take a higher Order so the
        /// existing element sequence stays intact.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int Height;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonImageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request has no sizing; GetPersonImageWithSizeRequest adds Width and Height after
        /// the same PersonId element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonImageResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// System.Drawing.Image implements IDisposable, and this message class never disposes the
        /// image it holds, so whoever reads Response decides when to release it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Drawing.Image Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonImageWithSize", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonImageWithSizeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same layout as GetChatImageWithSizeRequest except for the name of the first
        /// element, and it keeps the three Order values 0, 1 and 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int Width;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int Height;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProductImageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only the product id is sent; no size fields exist for product images in these contracts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProductId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductThumbnail", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProductThumbnailRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same single ProductId member as GetProductImageRequest; only the
        /// GetProductThumbnail wrapper name separates a thumbnail request from a full image
        /// request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProductId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectImageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectImageResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This is the same Image type as GetPersonImageResponse.Response, so a null field means no
        /// image was set on this message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Drawing.Image Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectImageWithSize", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectImageWithSizeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This mirrors GetPersonImageWithSizeRequest, with ProjectId as the Order=0 element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int Width;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int Height;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteLineImageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// QuoteLineId is the only body member. A value of 0, the default for an unset int, is
        /// still sent as an element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int QuoteLineId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveBlobEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveBlobEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The member is named BlobEntity like its type, so its element name on the wire is also
        /// BlobEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public BlobEntity BlobEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveBlobEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveBlobEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The save returns a BlobEntity rather than nothing, so the caller receives an object
        /// back. The field can be null, since it has no initializer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public BlobEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveImageStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveImageStreamRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Type, Image and Description are ordered 0, 1 and 2 here, while SaveProjectImageRequest
        /// puts Description first and Image second, so code that builds both requests must not
        /// assume one layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public BlobLinkType Type;

        /// <summary>
        /// Nothing in this class disposes the IDisposable Image it holds; that stays with the code
        /// that created the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.Drawing.Image Image;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string Description;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveProjectImageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Unlike SetProjectImageRequest, this request carries no ProjectId, so its body names no
        /// target project.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Description;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.Drawing.Image Image;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveProjectImageResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAppData", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetAppDataRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Key comes at Order=0 and Data at Order=1. Both are strings, so either may be null when
        /// sent, and this class enforces no length.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Key;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Data;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPersonImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetPersonImageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId comes before Image, so the id element is read ahead of the image element in the
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Image sits after PersonId at Order=1. This class accepts a null Image without any check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.Drawing.Image Image;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPersonImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetPersonImageResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProductImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetProductImageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProductId;

        /// <summary>
        /// SetProductImage and SetProductThumbnail share the ProductId-then-Image layout, so the
        /// wrapper name is the only difference on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.Drawing.Image Image;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProductThumbnail", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetProductThumbnailRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProductId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.Drawing.Image Image;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProjectImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetProjectImageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same id-then-Image layout as SetPersonImageRequest. SetProjectImageResponse
        /// adds no body members, so the reply wrapper is written empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;

        /// <summary>
        /// Image is a plain field with no size or format constraint in this class; any Image
        /// instance, or null, is accepted for serialization.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.Drawing.Image Image;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProjectImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetProjectImageResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }
}
