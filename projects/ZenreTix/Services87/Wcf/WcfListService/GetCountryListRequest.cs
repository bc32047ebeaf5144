using System;
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfListService
{
	/// <summary>
	/// <para>Gets a list of <code>Country</code> objects referenced by the specified IDs. The ID is passed as an array of integers.</para>
	/// </summary>
	[MessageContract(WrapperName = "GetCountryList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetCountryListRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>Array of country ids </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public int[] CountryIds;

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCountryListRequest" />
		/// </summary>
		public GetCountryListRequest()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCountryListRequest" />
		/// </summary>
		public GetCountryListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCountryListRequest" />
        /// </summary>
        public GetCountryListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] countryIds) : base(soCredentials, timeZone)
        {
            // The caller's array is stored by reference, so changes made to it before the request
            // goes out are sent too. Null, empty and duplicate ids pass through unchecked. The
            // field stays null if the shorter constructors are used.
            this.CountryIds = countryIds;
        }
	}
}
