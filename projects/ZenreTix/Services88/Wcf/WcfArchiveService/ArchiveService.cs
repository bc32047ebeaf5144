/*
 * Defines the wrapped SOAP response messages returned by archive-related operations. Each class
 * derives from SoWcfResponse, hands a time-zone header to its base constructor, and carries at
 * most one body member named Response. WCF writes each object as an element named by WrapperName
 * in the shared namespace, with the result, if any, nested inside it.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfArchiveService {
	/// <summary>
	/// The wrapper name and namespace form the wire contract that clients match on, so renaming the
	/// class is harmless but changing either attribute value breaks callers.
	/// </summary>
	[MessageContract(WrapperName="CreateDefaultArchiveListResultResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class CreateDefaultArchiveListResultResponse : SoWcfResponse
	{
		/// <summary>
		/// With IsNullable set, XmlSerializer writes a null Response as an element marked xsi:nil
		/// rather than leaving the element out.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		[XmlElement (IsNullable = true)] 
		public ArchiveListResult Response;
		/// <summary>
		/// Parameterless constructor for the serialization stack, which builds the object first and
		/// fills its members afterwards.
		/// </summary>
		public CreateDefaultArchiveListResultResponse() : base()
		{
		}
		/// <summary>
		/// The header goes to SoWcfResponse, while the result is stored in the single body member.
		/// </summary>
		public CreateDefaultArchiveListResultResponse(SoTimeZoneHeader timeZone, ArchiveListResult response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	/// <summary>
	/// Unlike the archive list response above, this Response has no IsNullable setting.
	/// </summary>
	[MessageContract(WrapperName="GetActivityFilterResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class GetActivityFilterResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public ActivityFilter Response;
		public GetActivityFilterResponse() : base()
		{
		}
		public GetActivityFilterResponse(SoTimeZoneHeader timeZone, ActivityFilter response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	/// <summary>
	/// Declares no body member, so the reply tells the caller only that the operation returned
	/// without a fault.
	/// </summary>
	[MessageContract(WrapperName="SetActivityFilterResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class SetActivityFilterResponse : SoWcfResponse
	{
		public SetActivityFilterResponse() : base()
		{
		}
		public SetActivityFilterResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
/// <summary>
/// The array is serialized as a sequence of integer elements inside Response; an empty array and a
/// null one can look different on the wire.
/// </summary>
[MessageContract(WrapperName="GetGroupAssociateIdsResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class GetGroupAssociateIdsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public int[] Response;
		public GetGroupAssociateIdsResponse() : base()
		{
		}
		public GetGroupAssociateIdsResponse(SoTimeZoneHeader timeZone, int[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
/// <summary>
/// Has the same shape and payload type as the WithContext variant below; only the wrapper name
/// tells the two messages apart.
/// </summary>
[MessageContract(WrapperName="GetArchiveConfigurationResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class GetArchiveConfigurationResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public ArchiveConfiguration Response;
		public GetArchiveConfigurationResponse() : base()
		{
		}
		public GetArchiveConfigurationResponse(SoTimeZoneHeader timeZone, ArchiveConfiguration response) : base(timeZone)
		{
			this.Response = response;
		}
	}
[MessageContract(WrapperName="GetArchiveConfigurationWithContextResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class GetArchiveConfigurationWithContextResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public ArchiveConfiguration Response;
		public GetArchiveConfigurationWithContextResponse() : base()
		{
		}
		public GetArchiveConfigurationWithContextResponse(SoTimeZoneHeader timeZone, ArchiveConfiguration response) : base(timeZone)
		{
			this.Response = response;
		}
	}
/// <summary>
/// Like SetActivityFilterResponse, this has no body of its own beyond what the base class adds.
/// </summary>
[MessageContract(WrapperName="SetColumnWidthsResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class SetColumnWidthsResponse : SoWcfResponse
	{
		public SetColumnWidthsResponse() : base()
		{
		}
		public SetColumnWidthsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
