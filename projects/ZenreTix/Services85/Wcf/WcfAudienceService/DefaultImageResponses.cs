/*
 * Response message contracts for the audience service's image operations: the default person
 * image, the default country flag and the logo. The Set responses add nothing to what
 * SoWcfResponse supplies. Each Get response carries the image as a single byte-array body member
 * at Order 0. Every class has a parameterless constructor and one that passes the time zone header
 * to the base constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAudienceService
{
    #region SetDefaultPersonImage

    /// <summary>
    /// Has no body members, so the wrapper is sent empty and the client receives only the inherited
    /// SoWcfResponse members.
    /// </summary>
    [MessageContract(WrapperName = "SetDefaultPersonImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetDefaultPersonImageResponse : SoWcfResponse
    {
        public SetDefaultPersonImageResponse()
        {
        }

        public SetDefaultPersonImageResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    #endregion

    #region GetDefaultPersonImage

    [MessageContract(WrapperName = "GetDefaultPersonImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDefaultPersonImageResponse : SoWcfResponse
    {
        /// <summary>
        /// The byte array is written as base64 text inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public byte[] Response;

        public GetDefaultPersonImageResponse()
        {
        }

        /// <summary>
        /// Stores the caller's array reference without copying it, so changes made to that array
        /// before serialization change what is sent.
        /// </summary>
        public GetDefaultPersonImageResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region SetDefaultCountryFlag

    /// <summary>
    /// Same empty-body shape as SetDefaultPersonImageResponse.
    /// </summary>
    [MessageContract(WrapperName = "SetDefaultCountryFlagResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetDefaultCountryFlagResponse : SoWcfResponse
    {
        public SetDefaultCountryFlagResponse()
        {
        }

        public SetDefaultCountryFlagResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    #endregion

    #region GetDefaultCountryFlag

    [MessageContract(WrapperName = "GetDefaultCountryFlagResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDefaultCountryFlagResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public byte[] Response;

        public GetDefaultCountryFlagResponse()
        {
        }

        /// <summary>
        /// Works the same way as the person-image response: the time zone goes to the base and the
        /// flag bytes go into Response.
        /// </summary>
        public GetDefaultCountryFlagResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region GetLogoImageResponse

    [MessageContract(WrapperName = "GetLogoImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLogoImageResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public byte[] Response;

        public GetLogoImageResponse()
        {
        }

        /// <summary>
        /// The logo bytes are kept by reference in Response, the same way as in the other Get
        /// responses.
        /// </summary>
        public GetLogoImageResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region SetLogoImage

    /// <summary>
    /// Another empty-body response that carries only the inherited members.
    /// </summary>
    [MessageContract(WrapperName = "SetLogoImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetLogoImageResponse : SoWcfResponse
    {
        public SetLogoImageResponse()
        {
        }

        public SetLogoImageResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    #endregion
}
