/*
 * Message contracts for the GetDefaultCountryFlag, GetLogoImage and SetLogoImage operations, each
 * naming a layout and, for SetLogoImage, carrying image bytes. All three derive from
 * SoWcfAuthenticatedRequest, so their constructors hand the credentials and time zone headers to
 * the base class and only fill the body fields themselves.
 */
namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
    /// <summary>
    /// With IsWrapped set, the body members go inside one element named by WrapperName in this
    /// namespace, so both values must match what the service expects.
    /// </summary>
    [System.ServiceModel.MessageContract(IsWrapped = true, WrapperName = "GetDefaultCountryFlag", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetDefaultCountryFlagRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string LayoutName;

        /// <summary>
        /// WCF uses the parameterless constructor when it builds the message; LayoutName stays null
        /// until it is assigned.
        /// </summary>
        public GetDefaultCountryFlagRequest()
        {
        }

        /// <summary>
        /// This overload sets only the headers, leaving LayoutName null for the caller to fill.
        /// </summary>
        public GetDefaultCountryFlagRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetDefaultCountryFlagRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName) :
                base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
        }
    }

    [System.ServiceModel.MessageContract(IsWrapped = true, WrapperName = "GetLogoImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetLogoImageRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string LayoutName;

        public GetLogoImageRequest()
        {
        }

        public GetLogoImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetLogoImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName) :
                base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
        }
    }

    [System.ServiceModel.MessageContract(IsWrapped = true, WrapperName = "SetLogoImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class SetLogoImageRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string LayoutName;

        /// <summary>
        /// Order = 1 puts Image after LayoutName (Order = 0) inside the wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public byte[] Image;

        public SetLogoImageRequest()
        {
        }

        public SetLogoImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public SetLogoImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, byte[] image) :
                base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
            // The array reference is stored, not copied, so later changes to the caller's array
            // show up in this request.
            this.Image = image;
        }
    }
}
