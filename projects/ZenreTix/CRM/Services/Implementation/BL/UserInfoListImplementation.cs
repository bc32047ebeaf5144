using ZenreTix.CRM.Archives;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using WebServices = ZenreTix.CRM.Services;
using ZenreTix.Util;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Implementation of the Services API web services interface methods related to a list of UserInfo.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class UserInfoListImplementation
    {
        /// <summary>
        /// Takes a list of id of UserInfo and returns a list of UserInfo.
        /// </summary>
        /// <param name="userInfoIds"></param>
        /// <returns></returns>
        public static WebServices.UserInfo[] GetUserInfoList(int[] userInfoIds)
        {
            // Null and empty input both return an empty array, which also keeps an IN restriction
            // with no values from ever being built.
            if (userInfoIds.IsNullOrEmpty())
            {
                return new WebServices.UserInfo[] { };
            }

            var filter = new UserList.CustomSearch();
            // One query with an IN restriction over all ids, not one lookup per id. Ids that match
            // no associate are simply missing from the result, so it can be shorter than the
            // input.
            filter.Restriction = filter.AssociateTableInfo.AssociateId.In(Argument.ToArgumentArray(userInfoIds));
            return filter.ToUserList().Select(u => u.GetUserInfo()).ToArray();
        }
    }
}
