/*
 * Response that returns the default column descriptions for a set of restrictions. It carries them
 * as an ArchiveColumnInfo array, the only body member, inside its named wrapper.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfFindService
{
	[MessageContract(WrapperName = "GetDefaultDesiredColumnsFromRestrictions2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetDefaultDesiredColumnsFromRestrictions2Response : SoWcfResponse
	{
		/// <summary>
		/// Null and an empty array are separate outcomes, because this class passes through
		/// whatever array it is given.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ArchiveColumnInfo[] Response;
		public GetDefaultDesiredColumnsFromRestrictions2Response()
		{
		}
		public GetDefaultDesiredColumnsFromRestrictions2Response(SoTimeZoneHeader timeZone, ArchiveColumnInfo[] response) : base(timeZone)
		{
			Response = response;
		}
	}
}
