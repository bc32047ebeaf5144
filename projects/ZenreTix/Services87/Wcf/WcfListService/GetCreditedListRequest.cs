using System;
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfListService
{
	/// <summary>
	/// <para>Gets a list of <code>Credited</code> objects referenced by the ID. The ID is passed as an array of integers.</para>
	/// </summary>
	[MessageContract(WrapperName = "GetCreditedList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetCreditedListRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>Array of credited ids </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public int[] CreditedIds;

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCreditedListRequest" />
		/// </summary>
		public GetCreditedListRequest()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCreditedListRequest" />
		/// </summary>
		public GetCreditedListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCreditedListRequest" />
        /// </summary>
        public GetCreditedListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] creditedIds) : base(soCredentials, timeZone)
        {
            // The array reference is assigned directly, so later edits by the caller reach the
            // sent message. Null, empty and repeated ids are not checked. Without this constructor
            // the field stays null.
            this.CreditedIds = creditedIds;
        }
	}
}
