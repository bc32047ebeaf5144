/*
 * Represents the GetRecipientStatisticsFromProjectMembers request, which sends one project id as
 * its only wrapped body element and passes the credentials and time zone to the base class.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "GetRecipientStatisticsFromProjectMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetRecipientStatisticsFromProjectMembersRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 when one of the shorter constructors is used, and no range check is made
        /// on it here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ProjectId;

        public GetRecipientStatisticsFromProjectMembersRequest()
        {
        }

        public GetRecipientStatisticsFromProjectMembersRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the project id after the base constructor has handled the headers.
        /// </summary>
        public GetRecipientStatisticsFromProjectMembersRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int projectId) :
                base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
        }
    }
}
