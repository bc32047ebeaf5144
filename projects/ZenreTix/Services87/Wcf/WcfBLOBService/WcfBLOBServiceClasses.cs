/*
 * Wraps the BlobEntity returned by the create-default and save operations in wrapped WCF message
 * contracts. Each type's two-argument constructor passes the time-zone header to SoWcfResponse and
 * stores the entity as the only body member. The empty constructor is kept so the message can be
 * rebuilt on the receiving side.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Web;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.Services87.Wcf.WcfBLOBService
{
    [MessageContract(WrapperName = "CreateDefaultBlobEntityResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultBlobEntityResponse : SoWcfResponse 
    {
        /// <summary>
        /// This applies only when the contract is serialized by XmlSerializer. In that case a null
        /// entity is written as an element marked xsi:nil instead of being left out.
        /// </summary>
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services87", Order=0)]
        public BlobEntity Response;

        public CreateDefaultBlobEntityResponse()
        {
        }

        public CreateDefaultBlobEntityResponse(SoTimeZoneHeader timeZone, BlobEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The wrapper name and namespace form the outer body element on the wire, so changing either
    /// breaks clients built against this contract.
    /// </summary>
    [MessageContract(WrapperName = "SaveBlobEntityResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveBlobEntityResponse : SoWcfResponse 
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services87", Order=0)]
        public BlobEntity Response;

        public SaveBlobEntityResponse()
        {
        }

        public SaveBlobEntityResponse(SoTimeZoneHeader timeZone, BlobEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
