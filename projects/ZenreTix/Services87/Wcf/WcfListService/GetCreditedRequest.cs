using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfListService
{
	/// <summary>
	/// <para>Gets a <code>Credited</code> object referenced by the ID.</para>
	/// </summary>
	[MessageContract(WrapperName = "GetCredited", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetCreditedRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order 0 makes this the single element in the GetCredited wrapper. Changing its namespace
		/// or order alters the message clients must produce.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public int CreditedId;

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCreditedRequest" />
		/// </summary>
		public GetCreditedRequest()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCreditedRequest" />
		/// </summary>
		public GetCreditedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCreditedRequest" />
		/// </summary>
		public GetCreditedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int creditedId) : base(soCredentials, timeZone)
		{
            // The shorter constructors leave CreditedId at 0. No range check is made on the id
            // here.
            this.CreditedId = creditedId;
		}
	}
}
