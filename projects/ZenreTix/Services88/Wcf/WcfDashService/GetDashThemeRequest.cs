/*
 * Builds the authenticated GetDashTheme request, whose wrapped body carries a single theme id
 * alongside the credentials and time zone given to the base class.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    /// <summary>
    /// Renaming the wrapper or its namespace changes the element that callers send.
    /// </summary>
    [MessageContract(WrapperName = ("GetDashTheme"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class GetDashThemeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DashThemeId is 0 whenever the parameterless or two-argument constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashThemeId;

        public GetDashThemeRequest()
        {
        }

        public GetDashThemeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the theme id unchecked, so any int, including a negative one, goes into the
        /// message.
        /// </summary>
        public GetDashThemeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashThemeId) :
            base(soCredentials, timeZone)
        {
            DashThemeId = dashThemeId;
        }
    }
}
