/*
 * Carries an array of consent source ids as the only body member of a wrapped GetConsentSourceList
 * request, next to the credentials and time zone handed to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfListService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetConsentSourceList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class GetConsentSourceListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With a single body member no Order is given; when nothing assigns it, the field is null
        /// rather than an empty array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
        public int[] ConsentSourceIds;

        public GetConsentSourceListRequest()
        { }

        public GetConsentSourceListRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            )
            : base (
            soCredentials
            , timeZone
            )
        { }

        public GetConsentSourceListRequest(
          SoCredentialsHeader soCredentials
          , SoTimeZoneHeader timeZone
          , int[] consentSourceIds
          )
          : base(
          soCredentials
          , timeZone
          )
        {
          // The caller's array is kept by reference, so editing it before sending changes what is
          // serialized.
          ConsentSourceIds = consentSourceIds;
        }

    }
}
