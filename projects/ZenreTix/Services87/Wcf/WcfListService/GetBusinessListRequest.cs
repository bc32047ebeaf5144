using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfListService
{
	/// <summary>
	/// <para>Gets a list of <code>Business</code> objects referenced by the ID. The ID is passed as an array of integers.</para>
	/// </summary>
	[MessageContract(WrapperName = "GetBusinessList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetBusinessListRequest : SoWcfAuthenticatedRequest
	{
        ///<summary> Array of business ids </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public int[] BusinessIds;

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetBusinessListRequest" />
		/// </summary>
        public GetBusinessListRequest()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetBusinessListRequest" />
		/// </summary>
        public GetBusinessListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetBusinessListRequest" />
        /// </summary>
        public GetBusinessListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] businessIds) : base(soCredentials, timeZone)
        {
            // The array reference is stored as given, not copied, so any change the caller makes
            // to it before the request is sent ends up in the message. Null, empty and duplicate
            // ids pass through unchanged; nothing here checks them.
            this.BusinessIds = businessIds;
        }
	}
}
