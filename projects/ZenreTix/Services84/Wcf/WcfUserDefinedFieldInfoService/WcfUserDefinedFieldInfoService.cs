/*
 * Defines the wrapped WCF message contracts returned by the user-defined field info operations.
 * Each response serializes as a wrapper element in the Services84 namespace and passes the time
 * zone header to its SoWcfResponse base. The create and save responses add one
 * UserDefinedFieldInfo body member, and the delete response carries only the base data. Each class
 * has an empty constructor for deserialization and a second one that fills the base and the body
 * in one call.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultUserDefinedFieldInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultUserDefinedFieldInfoResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		[XmlElement(IsNullable = true)]
		public UserDefinedFieldInfo Response;

		/// <summary>
		/// Used when the message is rebuilt from XML. Because of the nullable XmlElement setting
		/// above, a null Response is written as an explicit nil element rather than omitted, unlike
		/// in the save response.
		/// </summary>
		public CreateDefaultUserDefinedFieldInfoResponse()
		{
		}

		/// <summary>
		/// The base constructor receives the time zone before the body is assigned.
		/// </summary>
		public CreateDefaultUserDefinedFieldInfoResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : base (timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "SaveUserDefinedFieldInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveUserDefinedFieldInfoResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public UserDefinedFieldInfo Response;

		public SaveUserDefinedFieldInfoResponse()
		{
		}

		public SaveUserDefinedFieldInfoResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : base (timeZone)
		{
			// Stores the caller's object reference as given, with no null check.
			this.Response = response;
		}
	}

	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "DeleteUserDefinedFieldInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class DeleteUserDefinedFieldInfoResponse : SoWcfResponse
	{
		/// <summary>
		/// There is no body member, so the reply holds only the wrapper and what SoWcfResponse
		/// carries.
		/// </summary>
		public DeleteUserDefinedFieldInfoResponse()
		{
		}

		public DeleteUserDefinedFieldInfoResponse(SoTimeZoneHeader timeZone) : base (timeZone)
		{
		}
	}

}
