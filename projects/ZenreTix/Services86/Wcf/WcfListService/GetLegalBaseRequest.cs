/*
 * Carries one legal base id as the body of a wrapped GetLegalBase request, together with the
 * credentials and time zone passed to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetLegalBase", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetLegalBaseRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int cannot be null: if neither a constructor nor the caller sets it, 0 is sent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int LegalBaseId;

        public GetLegalBaseRequest()
        {
        }

        public GetLegalBaseRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            )
            : base(
            soCredentials
            , timeZone
            )
        {
        }

        public GetLegalBaseRequest(
             SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , int legalBaseId
            )
            : base(
            soCredentials
            , timeZone
            )
        {
            // For example, new GetLegalBaseRequest(creds, tz, 7) sends LegalBaseId 7, while the
            // two-argument form sends 0.
            LegalBaseId = legalBaseId;
        }

    }

}
