using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfLicenseService
{
    /// <Summary>
    /// Class GetLicenseFromLicenseServerRequest.
    /// </Summary>
    [MessageContract(WrapperName = "GetLicenseFromLicenseServer", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetLicenseFromLicenseServerRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// OwnerName stays null with this constructor and with the two-argument one. Only the
        /// three-argument form sets it.
        /// </summary>
        public GetLicenseFromLicenseServerRequest()
        {
        }

        /// <Summary>
        /// Initializes a new instance of the <see cref="GetLicenseFromLicenseServerRequest"/> class.
        /// </Summary>
        /// <param name="soCredentials">The so credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        public GetLicenseFromLicenseServerRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            )
            : base(
            soCredentials
            , timeZone
            )
        {
        }

        /// <Summary>
        /// Initializes a new instance of the <see cref="GetLicenseFromLicenseServerRequest"/> class.
        /// </Summary>
        /// <param name="soCredentials">The so credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        /// <param name="ownerName">Name of the owner.</param>
        public GetLicenseFromLicenseServerRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , string ownerName
            )
            : base(
            soCredentials
            , timeZone
            )
        {
            // OwnerName is declared below the constructors. Its source position has no effect on
            // the wire, because Order = 0 places it first in the body.
            OwnerName = ownerName;
        }

        #region Parameters

        /// <Summary>
        /// Name of the owner
        /// </Summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string OwnerName;


        #endregion Parameters

    }
}
