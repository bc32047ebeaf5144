using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfViewStateService
{
    /// <summary>
    /// Declares no body member, so the wrapped SetHistoryLengthPrefValueResponse element holds only
    /// what SoWcfResponse adds, plus the time zone passed to the second constructor.
    /// </summary>
    [MessageContract(WrapperName = "SetHistoryLengthPrefValueResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetHistoryLengthPrefValueResponse : SoWcfResponse
    {
		public SetHistoryLengthPrefValueResponse() : base() { }
		
		public SetHistoryLengthPrefValueResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}
}
