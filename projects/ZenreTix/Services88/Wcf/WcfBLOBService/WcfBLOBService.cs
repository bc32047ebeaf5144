/*
 * Declares the WCF reply messages for the blob operations, one wrapped message contract per
 * operation, each subclassing SoWcfResponse and handing a SoTimeZoneHeader to the base
 * constructor. Replies that return data carry it in a single body member named Response, either a
 * BlobEntity or a byte array. The Delete, Set, Change and Save replies declare no body member of
 * their own. Each type has a parameterless constructor that leaves Response unset and a second one
 * that fills it, so a reply can be created empty or built in one step.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.Services;
namespace ZenreTix.Services88.Wcf.WcfBLOBService
{
    /// <summary>
    /// Because IsWrapped is true, the body members are enclosed in one element named by WrapperName
    /// in the WrapperNamespace, so renaming either changes the XML that clients expect to read.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultBlobEntityResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultBlobEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable is set only on this Response: when the XmlSerializer writes the message, a
        /// null entity comes out as an empty element marked xsi:nil instead of being left out,
        /// unlike the other BlobEntity replies in this file.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElementAttribute(IsNullable = true)]
        public BlobEntity Response;

        /// <summary>
        /// Runs the base parameterless constructor, so no time zone header is passed and Response
        /// stays null until assigned.
        /// </summary>
        public CreateDefaultBlobEntityResponse()
        {
        }

        /// <summary>
        /// The time zone goes to SoWcfResponse first, through the base call, before the entity is
        /// stored here.
        /// </summary>
        public CreateDefaultBlobEntityResponse(SoTimeZoneHeader timeZone, BlobEntity response) :
            base(timeZone)
        {
            // A null response is accepted and is written as the nil element described on the
            // field.
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveBlobEntityResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveBlobEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Without IsNullable, a null entity falls back to the serializer's default handling rather
        /// than being written as an explicit nil element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public BlobEntity Response;

        public SaveBlobEntityResponse()
        {
        }

        public SaveBlobEntityResponse(SoTimeZoneHeader timeZone, BlobEntity response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// There is no body member, so the wrapper element is empty and the reply carries only what
    /// SoWcfResponse adds.
    /// </summary>
    [MessageContract(WrapperName = "DeleteBlobEntityResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteBlobEntityResponse : SoWcfResponse
    {
        public DeleteBlobEntityResponse()
        {
        }

        public DeleteBlobEntityResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetBlobEntityResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetBlobEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public BlobEntity Response;

        public GetBlobEntityResponse()
        {
        }

        public GetBlobEntityResponse(SoTimeZoneHeader timeZone, BlobEntity response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Like the Delete reply, this acknowledgement has no body member of its own.
    /// </summary>
    [MessageContract(WrapperName = "SetBlobStreamResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetBlobStreamResponse : SoWcfResponse
    {
        public SetBlobStreamResponse()
        {
        }

        public SetBlobStreamResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetBlobStreamResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetBlobStreamResponse : SoWcfResponse
    {
        /// <summary>
        /// The whole stream content is held in memory as one array; XML serializers write a byte
        /// array as base64 text, so 3 raw bytes become 4 characters and a 300 KB blob takes about
        /// 400 KB in the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public byte[] Response;

        public GetBlobStreamResponse()
        {
        }

        public GetBlobStreamResponse(SoTimeZoneHeader timeZone, byte[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetProjectImageResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectImageResponse : SoWcfResponse
    {
        /// <summary>
        /// The image bytes travel base64 encoded, just as in GetBlobStreamResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public byte[] Response;

        public GetProjectImageResponse()
        {
        }

        public GetProjectImageResponse(SoTimeZoneHeader timeZone, byte[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetPersonImageResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPersonImageResponse : SoWcfResponse
    {
        /// <summary>
        /// Same encoding and in-memory size as the project image reply above.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public byte[] Response;

        public GetPersonImageResponse()
        {
        }

        public GetPersonImageResponse(SoTimeZoneHeader timeZone, byte[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The image setters, like the Change and Save replies below, return no body member of their
    /// own.
    /// </summary>
    [MessageContract(WrapperName = "SetProjectImageResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetProjectImageResponse : SoWcfResponse
    {
        public SetProjectImageResponse()
        {
        }

        public SetProjectImageResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "SetPersonImageResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetPersonImageResponse : SoWcfResponse
    {
        public SetPersonImageResponse()
        {
        }

        public SetPersonImageResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "ChangeProjectImageResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ChangeProjectImageResponse : SoWcfResponse
    {
        public ChangeProjectImageResponse()
        {
        }

        public ChangeProjectImageResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "SaveProjectImageResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveProjectImageResponse : SoWcfResponse
    {
        public SaveProjectImageResponse()
        {
        }

        public SaveProjectImageResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }

    /// <summary>
    /// Same shape as GetBlobEntityResponse, including the lack of IsNullable; only the wrapper name
    /// differs.
    /// </summary>
    [MessageContract(WrapperName = "GetBlobEntityOnProjectResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetBlobEntityOnProjectResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public BlobEntity Response;

        public GetBlobEntityOnProjectResponse()
        {
        }

        public GetBlobEntityOnProjectResponse(SoTimeZoneHeader timeZone, BlobEntity response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same shape as GetBlobEntityOnProjectResponse, matched by clients through its own wrapper
    /// name.
    /// </summary>
    [MessageContract(WrapperName = "GetBlobEntityOnPersonResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetBlobEntityOnPersonResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public BlobEntity Response;

        public GetBlobEntityOnPersonResponse()
        {
        }

        public GetBlobEntityOnPersonResponse(SoTimeZoneHeader timeZone, BlobEntity response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same shape again; a null entity here is handled by the serializer's default, as in the other
    /// lookups without IsNullable.
    /// </summary>
    [MessageContract(WrapperName = "GetBlobEntityOnCountryResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetBlobEntityOnCountryResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public BlobEntity Response;

        public GetBlobEntityOnCountryResponse()
        {
        }

        public GetBlobEntityOnCountryResponse(SoTimeZoneHeader timeZone, BlobEntity response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }
}
