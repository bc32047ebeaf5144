/*
 * Defines the wrapped WCF request body for GetProjectTypeList. It carries an array of project type
 * ids together with the credentials and time-zone values passed to the authenticated request base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetProjectTypeList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetProjectTypeListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized as the first body member inside the GetProjectTypeList wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] ProjectTypeIds;

        public GetProjectTypeListRequest() { }

        /// <summary>
        /// ProjectTypeIds remains null with this overload.
        /// </summary>
        public GetProjectTypeListRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetProjectTypeListRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int[] projectTypeIds
        )
            : base(soCredentials, timeZone)
        {
            // Stores the array reference as passed, so later changes the caller makes to that
            // array show up in this request.
            this.ProjectTypeIds = projectTypeIds;
        }
    }
}
