/*
 * Defines the WCF request messages that read or replace three layout images: the default person
 * image, the default country flag and the logo. Each message names its layout in LayoutName, and
 * the set requests also carry the image bytes. Each class derives from SoWcfAuthenticatedRequest,
 * and its constructors taking a credentials header and a time-zone header pass both straight to
 * that base. The WrapperName and WrapperNamespace values set the element names a client must send.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services85.Wcf.WcfAudienceService
{
    /// <summary>
    /// Because IsWrapped is true, the body members are written inside one element named
    /// SetDefaultPersonImage in the given namespace. Renaming the wrapper or changing its namespace
    /// breaks clients already built against these names.
    /// </summary>
    [MessageContract(WrapperName = "SetDefaultPersonImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetDefaultPersonImageRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts LayoutName first in the wrapper, before the image.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string LayoutName;

        /// <summary>
        /// Order 1 puts the image bytes after LayoutName; in XML a byte array is carried as base64
        /// text.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public byte[] Image;

        /// <summary>
        /// Leaves both body fields and the base headers unset, so the instance can be built first
        /// and its fields assigned later.
        /// </summary>
        public SetDefaultPersonImageRequest()
        {
        }

        /// <summary>
        /// Sets only the base headers; LayoutName and Image stay null until assigned.
        /// </summary>
        public SetDefaultPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Fills the headers and both body fields in one call, storing the caller's array reference
        /// as given.
        /// </summary>
        public SetDefaultPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, byte[] image) : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
            this.Image = image;
        }
    }

    /// <summary>
    /// Read request for the default person image, which carries only the layout name.
    /// </summary>
    [MessageContract(WrapperName = "GetDefaultPersonImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDefaultPersonImageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string LayoutName;

        public GetDefaultPersonImageRequest()
        {
        }

        public GetDefaultPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetDefaultPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName) : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
        }
    }

    /// <summary>
    /// Same body as SetDefaultPersonImageRequest, but wrapped as SetDefaultCountryFlag, so the
    /// service treats it as a separate operation.
    /// </summary>
    [MessageContract(WrapperName = "SetDefaultCountryFlag", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetDefaultCountryFlagRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string LayoutName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public byte[] Image;

        public SetDefaultCountryFlagRequest()
        {
        }

        public SetDefaultCountryFlagRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SetDefaultCountryFlagRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, byte[] image) : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
            this.Image = image;
        }
    }

    /// <summary>
    /// Read request for the default country flag, which like the other get requests carries only
    /// LayoutName.
    /// </summary>
    [MessageContract(WrapperName = "GetDefaultCountryFlag", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDefaultCountryFlagRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string LayoutName;

        public GetDefaultCountryFlagRequest()
        {
        }

        public GetDefaultCountryFlagRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetDefaultCountryFlagRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName) : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
        }
    }

    /// <summary>
    /// Read request for the logo, which needs no image field because the image would come back in a
    /// response instead.
    /// </summary>
    [MessageContract(WrapperName = "GetLogoImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLogoImageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string LayoutName;

        public GetLogoImageRequest()
        {
        }

        public GetLogoImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetLogoImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName) : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
        }
    }

    /// <summary>
    /// Write request for the logo, with the same layout-name-then-image body order as the other set
    /// requests.
    /// </summary>
    [MessageContract(WrapperName = "SetLogoImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetLogoImageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string LayoutName;

        /// <summary>
        /// Declared as Order 1 so the logo bytes follow LayoutName, matching the two other set
        /// messages.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public byte[] Image;

        public SetLogoImageRequest()
        {
        }

        public SetLogoImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SetLogoImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, byte[] image) : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
            this.Image = image;
        }
    }
}
