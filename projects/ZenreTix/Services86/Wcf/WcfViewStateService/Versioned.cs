/*
 * Defines the replies of the view state service as wrapped WCF message contracts in the Services86
 * namespace. Each reply derives from SoWcfResponse. Its two-argument constructor hands the time
 * zone header to the base and stores the result in Response. SaveHistories, SaveCurrents and
 * GetHistoriesByNamesAndIds all return History arrays, so only their wrapper element names tell
 * them apart.
 */
namespace ZenreTix.Services86.Wcf.WcfViewStateService;

using System.ServiceModel;

[MessageContract(WrapperName = "SaveHistoriesResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class SaveHistoriesResponse : SoWcfResponse
{
	/// <summary>
	/// Holds the History array passed to the constructor; a null array is allowed, and it stays
	/// null under the parameterless constructor.
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public History[] Response;

	public SaveHistoriesResponse()
	{ }

	public SaveHistoriesResponse(SoTimeZoneHeader timeZone, History[] response)
		: base(timeZone)
	{
		this.Response = response;
	}
}

[MessageContract(WrapperName = "GetHistoryLengthPrefValueResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class GetHistoryLengthPrefValueResponse : SoWcfResponse
{
	/// <summary>
	/// An int, so it is always serialized. The parameterless constructor leaves it at 0, which a
	/// client cannot tell apart from a stored value of 0.
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public int Response;

	public GetHistoryLengthPrefValueResponse()
	{ }

	public GetHistoryLengthPrefValueResponse(SoTimeZoneHeader timeZone, int response)
		: base(timeZone)
	{
		this.Response = response;
	}
}

[MessageContract(WrapperName = "SetHistoryLengthPrefValueResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class SetHistoryLengthPrefValueResponse : SoWcfResponse
{
	/// <summary>
	/// Has no body member, so the reply only confirms that the setting call completed.
	/// </summary>
	public SetHistoryLengthPrefValueResponse()
	{ }

	public SetHistoryLengthPrefValueResponse(SoTimeZoneHeader timeZone)
		: base(timeZone)
	{ }
}

[MessageContract(WrapperName = "SaveCurrentsResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class SaveCurrentsResponse : SoWcfResponse
{
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public History[] Response;

	public SaveCurrentsResponse()
	{ }

	public SaveCurrentsResponse(SoTimeZoneHeader timeZone, History[] response)
		: base(timeZone)
	{
		this.Response = response;
	}
}

[MessageContract(WrapperName = "GetHistoriesByNamesAndIdsResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class GetHistoriesByNamesAndIdsResponse : SoWcfResponse
{
	/// <summary>
	/// The array is kept as given; this class does not sort, filter or copy it.
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public History[] Response;

	public GetHistoriesByNamesAndIdsResponse()
	{ }

	public GetHistoriesByNamesAndIdsResponse(SoTimeZoneHeader timeZone, History[] response)
		: base(timeZone)
	{
		this.Response = response;
	}
}
