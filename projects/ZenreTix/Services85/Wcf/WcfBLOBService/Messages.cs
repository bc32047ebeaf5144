/*
 * Defines the request messages for a WCF BLOB service. Each class is a wrapped message contract:
 * its body members become child elements of a wrapper element named by WrapperName in the shared
 * service namespace, and they are serialized in their Order sequence. Every class derives from
 * SoWcfAuthenticatedRequest and passes a credentials object and a time-zone object to the base
 * constructor. Callers can use the parameterless constructor and set fields afterwards, or pass
 * credentials, time zone and body values in one call. The classes only hold data, and each value
 * is stored as given, with no checks on ids, strings or arrays.
 */
namespace ZenreTix.Services85.Wcf.WcfBLOBService
{
    using ZenreTix.Services85.Wcf;
    using System.ServiceModel;

    [System.ServiceModel.MessageContract(WrapperName = "CreateDefaultBlobEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultBlobEntityRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The empty constructor leaves everything at its default, so an instance can be built
        /// first and filled in later. This type declares no body members, so its wrapper element
        /// has no child elements.
        /// </summary>
        public CreateDefaultBlobEntityRequest()
        {
        }

        /// <summary>
        /// Both values go straight to the base constructor, and nothing else is set because the
        /// message has no body fields of its own.
        /// </summary>
        public CreateDefaultBlobEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "SaveBlobEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveBlobEntityRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// This is the only body member, at Order 0. No constructor checks it, so a null BlobEntity
        /// is stored as is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public BlobEntity BlobEntity;

        /// <summary>
        /// Leaves BlobEntity null until it is assigned.
        /// </summary>
        public SaveBlobEntityRequest()
        {
        }

        public SaveBlobEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// This is the full constructor. Credentials and time zone go to the base, and the entity
        /// is stored exactly as passed.
        /// </summary>
        public SaveBlobEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, BlobEntity blobEntity) :
                base(soCredentials, timeZone)
        {
            this.BlobEntity = blobEntity;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "DeleteBlobEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class DeleteBlobEntityRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Identifies the entity to delete. It stays 0, the int default, when the empty or
        /// two-argument constructor is used and nothing assigns it afterwards.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int BlobEntityId;

        public DeleteBlobEntityRequest()
        {
        }

        public DeleteBlobEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Only this overload sets BlobEntityId. The other two leave it at 0.
        /// </summary>
        public DeleteBlobEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobEntityId) :
                base(soCredentials, timeZone)
        {
            this.BlobEntityId = blobEntityId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetBlobEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetBlobEntityRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Same single int body member and constructor pattern as DeleteBlobEntityRequest. The two
        /// messages differ only in their wrapper names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int BlobEntityId;

        public GetBlobEntityRequest()
        {
        }

        public GetBlobEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetBlobEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobEntityId) :
                base(soCredentials, timeZone)
        {
            this.BlobEntityId = blobEntityId;
        }
    }

    /// <summary>
    /// Declared without partial, so all members of this type are in this declaration. The body
    /// carries the id first and the data second, following Order 0 and then 1.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SetBlobStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetBlobStreamRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int BlobEntityId;

        /// <summary>
        /// The data is a byte array despite the field name. The whole content sits in memory as one
        /// array and travels as an element of the wrapped body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public byte[] Stream;

        public SetBlobStreamRequest()
        {
        }

        public SetBlobStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The array reference is stored, not a copy. Changes the caller makes to that array before
        /// the message is serialized will appear in the message.
        /// </summary>
        public SetBlobStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobEntityId, byte[] stream) :
                base(soCredentials, timeZone)
        {
            this.BlobEntityId = blobEntityId;
            this.Stream = stream;
        }
    }

    /// <summary>
    /// Also declared without partial. The request carries only the entity id, with no data.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetBlobStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetBlobStreamRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int BlobEntityId;

        public GetBlobStreamRequest()
        {
        }

        public GetBlobStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetBlobStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobEntityId) :
                base(soCredentials, timeZone)
        {
            this.BlobEntityId = blobEntityId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetProjectImageRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Project id for the image lookup. It is 0 unless the three-argument constructor or a
        /// later assignment sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProjectId;

        public GetProjectImageRequest()
        {
        }

        public GetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) :
                base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetPersonImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetPersonImageRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Same shape as GetProjectImageRequest, keyed by a person id instead of a project id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;

        public GetPersonImageRequest()
        {
        }

        public GetPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) :
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }
    
    [System.ServiceModel.MessageContract(WrapperName = "SetProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SetProjectImageRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Order 0 puts ProjectId before Image inside the SetProjectImage wrapper. Changing either
        /// Order value changes the element sequence on the wire, and the other side of the exchange
        /// must match it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProjectId;

        /// <summary>
        /// The image travels as a byte array held wholly in memory.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public byte[] Image;

        public SetProjectImageRequest()
        {
        }

        public SetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both values are stored as given: the array by reference, and a null image is accepted
        /// without a check.
        /// </summary>
        public SetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, byte[] image) :
                base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
            this.Image = image;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "SetPersonImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SetPersonImageRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same layout as SetProjectImageRequest, with PersonId at Order 0 and Image at Order 1
        /// under the SetPersonImage wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public byte[] Image;

        public SetPersonImageRequest()
        {
        }

        public SetPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The image array is stored by reference, not copied.
        /// </summary>
        public SetPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, byte[] image) :
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
            this.Image = image;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "ChangeProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class ChangeProjectImageRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Unlike SetProjectImageRequest, this message carries no image bytes. It carries only two
        /// ints, with ProjectId first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProjectId;

        /// <summary>
        /// Blob id sent at Order 1, after the project id. It is 0 unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int BlobId;

        public ChangeProjectImageRequest()
        {
        }

        public ChangeProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets both ints in parameter order, which matches their body order.
        /// </summary>
        public ChangeProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, int blobId) :
                base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
            this.BlobId = blobId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "SaveProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveProjectImageRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This message carries no project id. The body is a description string at Order 0 and the
        /// image bytes at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Description;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public byte[] Image;

        public SaveProjectImageRequest()
        {
        }

        public SaveProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// A null description or image is stored without any check.
        /// </summary>
        public SaveProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string description, byte[] image) :
                base(soCredentials, timeZone)
        {
            this.Description = description;
            this.Image = image;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetBlobEntityOnProject", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetBlobEntityOnProjectRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// First of four lookups with the same shape: a single int key named for the record type,
        /// under its own wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProjectId;

        public GetBlobEntityOnProjectRequest()
        {
        }

        public GetBlobEntityOnProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetBlobEntityOnProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) :
                base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetBlobEntityOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetBlobEntityOnPersonRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The person variant of the lookup. Its key defaults to 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;

        public GetBlobEntityOnPersonRequest()
        {
        }

        public GetBlobEntityOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetBlobEntityOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) :
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetBlobEntityOnCountry", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetBlobEntityOnCountryRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The country variant of the lookup, with the same single-key layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int CountryId;

        public GetBlobEntityOnCountryRequest()
        {
        }

        public GetBlobEntityOnCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetBlobEntityOnCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int countryId) :
                base(soCredentials, timeZone)
        {
            this.CountryId = countryId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetBlobEntityOnProduct", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetBlobEntityOnProductRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The product variant of the lookup. Its key is the only body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProductId;

        public GetBlobEntityOnProductRequest()
        {
        }

        public GetBlobEntityOnProductRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Only this overload sets ProductId. The other two leave it at 0.
        /// </summary>
        public GetBlobEntityOnProductRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productId) :
                base(soCredentials, timeZone)
        {
            this.ProductId = productId;
        }
    }
}
