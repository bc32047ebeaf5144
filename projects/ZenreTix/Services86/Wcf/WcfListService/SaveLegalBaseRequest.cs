/*
 * Carries one LegalBase object as the body of a wrapped SaveLegalBase request, with credentials
 * and time zone passed to the base class. Only the three-argument constructor sets that object;
 * the others leave it null.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfListService
{
    [MessageContract(WrapperName = "SaveLegalBase", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveLegalBaseRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null unless assigned, since a reference-type field has no other default.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public LegalBase LegalBase;

        public SaveLegalBaseRequest()
        {
        }

        public SaveLegalBaseRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            )
            : base(
            soCredentials
            , timeZone
            )
        {
        }

        public SaveLegalBaseRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , LegalBase legalBase
            )
            : base(
            soCredentials
            , timeZone
            )
        {
            // Stores the caller's object itself, so edits made to it before sending appear in the
            // body.
            LegalBase = legalBase;
        }

    }

}
