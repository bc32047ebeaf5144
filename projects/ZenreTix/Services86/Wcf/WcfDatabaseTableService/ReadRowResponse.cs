using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfDatabaseTableService
{
	/// <summary>
	/// A wrapper for the response data of the ReadRow method.
	/// </summary>
	[MessageContract(WrapperName = "ReadRowResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class ReadRowResponse : SoWcfResponse
	{
		/// <summary>
		/// Returns the requested row.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public TableRecord Response;

		/// <summary>
		/// Do not use this constructor
		/// </summary>
		public ReadRowResponse()
		{
		}

		/// <summary>
		/// Do not use this constructor.
		/// </summary>
		public ReadRowResponse(SoTimeZoneHeader timeZone, TableRecord response)
			: base(timeZone)
		{
			// The record is stored as given and may be null. Read it only when the Succeeded
			// header is true.
			Response = response;
		}

	}
}
