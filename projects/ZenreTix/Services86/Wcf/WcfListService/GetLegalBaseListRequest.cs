/*
 * Carries the legal base ids to look up as the single ordered body member of a wrapped
 * GetLegalBaseList request. The constructors pass credentials and time zone to the base class and,
 * in the three-argument form, also set the ids.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetLegalBaseList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetLegalBaseListRequest : SoWcfAuthenticatedRequest
    {
        ///<Summary>
        /// list of legal base identifiers to retrieve
        ///</Summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int[] LegalBaseIds;

        public GetLegalBaseListRequest()
        {
        }

        /// <summary>
        /// Leaves LegalBaseIds null; assign it afterwards if ids are to be sent.
        /// </summary>
        public GetLegalBaseListRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            )
            : base(
            soCredentials
            , timeZone
            )
        {
        }

        public GetLegalBaseListRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , int[] legalBaseIds
            )
            : base(
            soCredentials
            , timeZone
            )
        {
            // Stored by reference, not copied; passing new[] { 3, 5 } sends those two ids in that
            // order.
            LegalBaseIds = legalBaseIds;
        }

    }
}
