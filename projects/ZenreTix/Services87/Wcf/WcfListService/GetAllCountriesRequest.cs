using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfListService
{
	/// <summary>
	/// <para>Gets a list of all <code>Country</code> objects, optionally including all <code>Country</code> objects marked as deleted.</para>
	/// </summary>
	[MessageContract(WrapperName = "GetAllCountries", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetAllCountriesRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This flag is the only body element of the GetAllCountries wrapper. Because a bool
		/// defaults to false, a request built without setting it asks only for countries not marked
		/// deleted.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public bool IncludeDeleted;

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetAllCountriesRequest" />
		/// </summary>
		public GetAllCountriesRequest()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetAllCountriesRequest" />
		/// </summary>
		public GetAllCountriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetAllCountriesRequest" />
        /// </summary>
        public GetAllCountriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted) : base(soCredentials, timeZone)
        {
            // Only this constructor sets the flag; the other two leave it false.
            this.IncludeDeleted = includeDeleted;
        }
	}
}
