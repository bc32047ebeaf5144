using ZenreTix.CRM.Archives;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using WebServices = ZenreTix.CRM.Services;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Implementation of the Services API web services interface methods related to UserInfo.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class UserInfoImplementation
    {
        /// <summary>
        /// Returns a UserInfo from an id
        /// </summary>
        /// <param name="associateId"></param>
        /// <returns></returns>
        public static WebServices.UserInfo GetUserInfo(int associateId)
        {
            // The lookup and the conversion to the web services carrier happen in a single chain,
            // so the returned UserInfo is whatever GetUserInfo builds from the list item.
            return UserListItem.GetUserListItem(associateId).GetUserInfo();
        }
    }
}
