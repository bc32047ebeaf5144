/*
 * Defines the GetCategoryList request message, which carries an id array inside a GetCategoryList
 * wrapper element; credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetCategoryList", WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCategoryListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first wrapped body member; it stays null unless the
        /// three-argument constructor or a caller assigns an array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88", Order = 0)]
        public int[] CategoryIds;

        public GetCategoryListRequest()
            : base()
        {
        }

        public GetCategoryListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetCategoryListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] categoryIds)
            : base(soCredentials, timeZone)
        {
            // Stores the caller's array reference as given, so a null or empty array is kept as it
            // is.
            this.CategoryIds = categoryIds;
        }
    }
}
