/*
 * Declares the wrapped WCF request messages for the CreateDefaultBlobEntity and SaveBlobEntity
 * operations. Both derive from SoWcfAuthenticatedRequest and pass the credentials and time-zone
 * headers straight to its constructor. CreateDefaultBlobEntity has no body member, so its wrapper
 * element carries no children.
 */
using System.ServiceModel;
using System.Web.Services.Protocols;
using Microsoft.Win32;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web;
using System.Net.Http;

namespace ZenreTix.Services87.Wcf.WcfBLOBService
{
    [MessageContract(WrapperName = "CreateDefaultBlobEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultBlobEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultBlobEntityRequest() : base()
        {
        }

        public CreateDefaultBlobEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "SaveBlobEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveBlobEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public BlobEntity BlobEntity;

        public SaveBlobEntityRequest() : base()
        {
        }

        public SaveBlobEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the given BlobEntity reference as the sole body element at Order 0; the two
        /// shorter constructors leave it null.
        /// </summary>
        public SaveBlobEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, BlobEntity blobEntity) :
                base(soCredentials, timeZone)
        {
            this.BlobEntity = blobEntity;
        }
    }
}
