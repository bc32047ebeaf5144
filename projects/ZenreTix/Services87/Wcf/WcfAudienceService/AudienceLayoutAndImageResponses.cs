/*
 * Declares the wrapped WCF reply messages for the audience service. Four operations return an
 * AudienceLayoutEntity, and four return raw image bytes for the project, person, country-flag and
 * logo pictures. Their matching setters return empty acknowledgements. Every class derives from
 * SoWcfResponse and hands the time-zone header to its base constructor, so that header travels
 * with each reply whatever the body holds. Replies that carry data put it in one body member named
 * Response at Order 0 under the shared namespace. A parameterless constructor on each type serves
 * deserialization, while the two-argument form is what server code uses to build a reply.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Util;


namespace ZenreTix.Services87.Wcf.WcfAudienceService
{
    /// <summary>
    /// The four layout replies share this body shape, and their distinct wrapper names are what
    /// separate them on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetAudienceLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAudienceLayoutEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the archive list reply, no XmlElement IsNullable setting is applied here, so a
        /// null layout follows the default rules of whichever serializer formats the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.AudienceLayoutEntity Response;

        public GetAudienceLayoutEntityResponse()
        {
        }

        /// <summary>
        /// The timeZone argument is handled by the SoWcfResponse constructor first; Response is
        /// assigned only after that base constructor returns.
        /// </summary>
        public GetAudienceLayoutEntityResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.AudienceLayoutEntity response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetAudienceLayoutByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAudienceLayoutByNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.AudienceLayoutEntity Response;

        public GetAudienceLayoutByNameResponse()
        {
        }

        public GetAudienceLayoutByNameResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.AudienceLayoutEntity response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetMyAudienceLayoutResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyAudienceLayoutResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.AudienceLayoutEntity Response;

        public GetMyAudienceLayoutResponse()
        {
        }

        public GetMyAudienceLayoutResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.AudienceLayoutEntity response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetAudienceLayoutOnPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAudienceLayoutOnPersonResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.AudienceLayoutEntity Response;

        public GetAudienceLayoutOnPersonResponse()
        {
        }

        public GetAudienceLayoutOnPersonResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.AudienceLayoutEntity response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetDefaultProjectImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDefaultProjectImageResponse : SoWcfResponse
    {
        /// <summary>
        /// A byte array is encoded as base64 text in the XML body, so the wire size is about four
        /// thirds of the image length; for example, a 3,000-byte image becomes 4,000 characters.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public byte[] Response;

        public GetDefaultProjectImageResponse()
        {
        }

        public GetDefaultProjectImageResponse(SoTimeZoneHeader timeZone, byte[] response) :
            base(timeZone)
        {
            // Only the caller's array reference is stored and the bytes are not copied, so
            // changing the array before the reply is serialized changes what is sent.
            Response = response;
        }
    }

    /// <summary>
    /// With no body member, this setter reply is an empty wrapper element whose only content is the
    /// state held by SoWcfResponse.
    /// </summary>
    [MessageContract(WrapperName = "SetDefaultProjectImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetDefaultProjectImageResponse : SoWcfResponse
    {

        public SetDefaultProjectImageResponse()
        {
        }

        public SetDefaultProjectImageResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "SetDefaultPersonImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetDefaultPersonImageResponse : SoWcfResponse
    {

        public SetDefaultPersonImageResponse()
        {
        }

        public SetDefaultPersonImageResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }

    /// <summary>
    /// Same layout as the project-image reply; only the wrapper name differs.
    /// </summary>
    [MessageContract(WrapperName = "GetDefaultPersonImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDefaultPersonImageResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public byte[] Response;

        public GetDefaultPersonImageResponse()
        {
        }

        public GetDefaultPersonImageResponse(SoTimeZoneHeader timeZone, byte[] response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "SetDefaultCountryFlagResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetDefaultCountryFlagResponse : SoWcfResponse
    {

        public SetDefaultCountryFlagResponse()
        {
        }

        public SetDefaultCountryFlagResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetDefaultCountryFlagResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDefaultCountryFlagResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public byte[] Response;

        public GetDefaultCountryFlagResponse()
        {
        }

        public GetDefaultCountryFlagResponse(SoTimeZoneHeader timeZone, byte[] response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The logo bytes are passed through as given; this type performs no format or size check on
    /// the image data.
    /// </summary>
    [MessageContract(WrapperName = "GetLogoImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetLogoImageResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public byte[] Response;

        public GetLogoImageResponse()
        {
        }

        public GetLogoImageResponse(SoTimeZoneHeader timeZone, byte[] response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Like the other setter acknowledgements it declares no body member, so the parameterless
    /// constructor leaves nothing to fill beyond the base state.
    /// </summary>
    [MessageContract(WrapperName = "SetLogoImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetLogoImageResponse : SoWcfResponse
    {

        public SetLogoImageResponse()
        {
        }

        public SetLogoImageResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }
}
