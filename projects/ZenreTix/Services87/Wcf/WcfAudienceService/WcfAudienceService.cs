/*
 * Builds the request messages that carry arguments for audience layout lookups and for reading and
 * writing images keyed by a layout name. Every class derives from SoWcfAuthenticatedRequest and
 * passes the credentials and time-zone headers to its base. Each adds its arguments as
 * MessageBodyMember fields, which WCF writes in ascending Order inside a wrapper element named by
 * WrapperName in the Services87 namespace. The image requests come in Get/Set pairs: the Get side
 * carries only LayoutName, and the Set side adds the image bytes after it at Order 1. Constructors
 * assign arguments to fields without checks, and fields left unset stay null or, for the int ids,
 * 0.
 */
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services87.Wcf.WcfAudienceService
{
    /// <summary>
    /// Wraps a single int id; because it is a value type it cannot be null, so an unset id goes out
    /// as 0.
    /// </summary>
    [MessageContract(WrapperName = "GetAudienceLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAudienceLayoutEntityRequest : SoWcfAuthenticatedRequest
    {
        public GetAudienceLayoutEntityRequest()
        {
        }

        /// <summary>
        /// The header-only constructor leaves AudienceLayoutEntityId at 0, and 0 is sent unless the
        /// field is assigned afterwards.
        /// </summary>
        public GetAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int audienceLayoutEntityId)
            : base(soCredentials, timeZone)
        {
            this.AudienceLayoutEntityId = audienceLayoutEntityId;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int AudienceLayoutEntityId;
    }

    /// <summary>
    /// Looks up by a string instead of an id; the name is stored exactly as given, with no trimming
    /// or case change.
    /// </summary>
    [MessageContract(WrapperName = "GetAudienceLayoutByName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAudienceLayoutByNameRequest : SoWcfAuthenticatedRequest
    {
        public GetAudienceLayoutByNameRequest()
        {
        }

        public GetAudienceLayoutByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Null or empty names are not rejected here.
        /// </summary>
        public GetAudienceLayoutByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName)
            : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string LayoutName;
    }

    /// <summary>
    /// Adds no body member: unlike the id, name and person variants, this request has no argument
    /// beyond what its base class holds.
    /// </summary>
    [MessageContract(WrapperName = "GetMyAudienceLayout", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyAudienceLayoutRequest : SoWcfAuthenticatedRequest
    {
        public GetMyAudienceLayoutRequest()
        {
        }

        public GetMyAudienceLayoutRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetAudienceLayoutOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAudienceLayoutOnPersonRequest : SoWcfAuthenticatedRequest
    {
        public GetAudienceLayoutOnPersonRequest()
        {
        }

        public GetAudienceLayoutOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetAudienceLayoutOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId)
            : base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }

        /// <summary>
        /// PersonId follows the same int rule as AudienceLayoutEntityId: an instance made without
        /// the three-argument constructor carries 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int PersonId;
    }

    /// <summary>
    /// Get half of the project image pair; it names the layout only, and the matching set request
    /// reuses LayoutName at the same Order 0.
    /// </summary>
    [MessageContract(WrapperName = "GetDefaultProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDefaultProjectImageRequest : SoWcfAuthenticatedRequest
    {
        public GetDefaultProjectImageRequest()
        {
        }

        public GetDefaultProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the layout name only; no image travels with this request.
        /// </summary>
        public GetDefaultProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName)
            : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string LayoutName;
    }

    [MessageContract(WrapperName = "SetDefaultProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetDefaultProjectImageRequest : SoWcfAuthenticatedRequest
    {
        public SetDefaultProjectImageRequest()
        {
        }

        public SetDefaultProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both arguments are stored as given; the byte array is the caller's instance, so writing
        /// to it after construction changes the bytes that get sent.
        /// </summary>
        public SetDefaultProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, byte[] image)
            : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
            this.Image = image;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string LayoutName;
        /// <summary>
        /// Order = 1 places the image after LayoutName inside the wrapper; no size or format check
        /// is made on the bytes here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public byte[] Image;
    }

    /// <summary>
    /// Has the same two fields and orders as SetDefaultProjectImageRequest, so the two messages
    /// differ in the XML only in the wrapper element name.
    /// </summary>
    [MessageContract(WrapperName = "SetDefaultPersonImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetDefaultPersonImageRequest : SoWcfAuthenticatedRequest
    {
        public SetDefaultPersonImageRequest()
        {
        }

        public SetDefaultPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetDefaultPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, byte[] image)
            : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
            this.Image = image;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string LayoutName;
        /// <summary>
        /// A null Image is accepted without a check, as is an empty array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public byte[] Image;
    }

    /// <summary>
    /// Reading counterpart of SetDefaultPersonImageRequest, carrying the layout name at Order 0 and
    /// no image.
    /// </summary>
    [MessageContract(WrapperName = "GetDefaultPersonImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDefaultPersonImageRequest : SoWcfAuthenticatedRequest
    {
        public GetDefaultPersonImageRequest()
        {
        }

        public GetDefaultPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetDefaultPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName)
            : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string LayoutName;
    }

    /// <summary>
    /// Another Set request with the LayoutName-then-Image layout; a new field must take Order 2 or
    /// higher to keep these two positions.
    /// </summary>
    [MessageContract(WrapperName = "SetDefaultCountryFlag", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetDefaultCountryFlagRequest : SoWcfAuthenticatedRequest
    {
        public SetDefaultCountryFlagRequest()
        {
        }

        public SetDefaultCountryFlagRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Arguments are assigned here in declaration order, but the XML order comes from the Order
        /// values, not from this assignment order.
        /// </summary>
        public SetDefaultCountryFlagRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, byte[] image)
            : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
            this.Image = image;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string LayoutName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public byte[] Image;
    }

    /// <summary>
    /// Carries only LayoutName, the same field SetDefaultCountryFlagRequest sends first.
    /// </summary>
    [MessageContract(WrapperName = "GetDefaultCountryFlag", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDefaultCountryFlagRequest : SoWcfAuthenticatedRequest
    {
        public GetDefaultCountryFlagRequest()
        {
        }

        public GetDefaultCountryFlagRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetDefaultCountryFlagRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName)
            : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string LayoutName;
    }

    /// <summary>
    /// Get half of the logo pair; its single field sits at Order 0 like the other name-only
    /// requests in this namespace.
    /// </summary>
    [MessageContract(WrapperName = "GetLogoImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetLogoImageRequest : SoWcfAuthenticatedRequest
    {
        public GetLogoImageRequest()
        {
        }

        /// <summary>
        /// With this constructor LayoutName stays null until the caller assigns it.
        /// </summary>
        public GetLogoImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetLogoImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName)
            : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string LayoutName;
    }

    /// <summary>
    /// Last of the Set requests; it has the same structure as the other image setters, so code that
    /// builds one can build any of them by changing the type.
    /// </summary>
    [MessageContract(WrapperName = "SetLogoImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetLogoImageRequest : SoWcfAuthenticatedRequest
    {
        public SetLogoImageRequest()
        {
        }

        public SetLogoImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetLogoImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, byte[] image)
            : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
            this.Image = image;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string LayoutName;
        /// <summary>
        /// Image is held by reference, so clearing or reusing the buffer before the request is sent
        /// changes the logo bytes in the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public byte[] Image;
    }
}
