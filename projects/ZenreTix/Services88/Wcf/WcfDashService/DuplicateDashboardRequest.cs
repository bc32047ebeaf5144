/*
 * Wraps a request, inside a DuplicateDashboard element, that names a source dashboard by id and
 * gives a Name for the copy. Both body members are set together only by the four-argument
 * constructor.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    [MessageContract(WrapperName = ("DuplicateDashboard"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class DuplicateDashboardRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashboardId;

        /// <summary>
        /// Second in body order. It is null when not set, and this class sends it as given, with no
        /// check for empty text.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Name;

        public DuplicateDashboardRequest()
        {
        }

        public DuplicateDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets the id and name after the base type takes the headers, so one call yields a
        /// complete request.
        /// </summary>
        public DuplicateDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardId, string name) :
            base(soCredentials, timeZone)
        {
            DashboardId = dashboardId;
            Name = name;
        }
    }
}
