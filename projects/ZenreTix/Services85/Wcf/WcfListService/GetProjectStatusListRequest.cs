/*
 * Defines the wrapped WCF request body for GetProjectStatusList. It carries an array of project
 * status ids plus the credentials and time-zone values passed to the authenticated request base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetProjectStatusList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetProjectStatusListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized as the first body member under the GetProjectStatusList wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] ProjectStatusIds;

        public GetProjectStatusListRequest() { }

        /// <summary>
        /// ProjectStatusIds stays null with this overload until it is set.
        /// </summary>
        public GetProjectStatusListRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetProjectStatusListRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int[] projectStatusIds
        )
            : base(soCredentials, timeZone)
        {
            // Keeps the caller's array reference rather than a copy, so later edits to that array
            // are reflected here.
            this.ProjectStatusIds = projectStatusIds;
        }
    }
}
