/*
 * Defines the wrapped SOAP reply messages for foreign-key and foreign-device operations. Each
 * class derives from SoWcfResponse and passes the time-zone header to it through its second
 * constructor, while the parameterless constructor lets the serializer build the message. Single
 * lookups and saves carry one ForeignKey or ForeignDevice, the key listings carry a ForeignKey
 * array, one reply carries a StringDictionary, and both delete replies carry no body member. No
 * member sets IsNullable, so a null Response is left out of the body instead of sent as a nil
 * element.
 */
using System.Xml.Serialization;
using System.ServiceModel;

using ZenreTix.Services88;

namespace ZenreTix.Services88.Wcf.WcfForeignSystemService
{
	/// <summary>
	/// The wrapper name and namespace form the outer element clients match on, so they must not
	/// change without updating every client.
	/// </summary>
	[MessageContract(WrapperName = "GetKeyByValueAndIdentifierResponse",
	                 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetKeyByValueAndIdentifierResponse : SoWcfResponse
	{
		/// <summary>
		/// With no IsNullable setting, a null ForeignKey yields a wrapper element with no Response
		/// child at all.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public ForeignKey Response;
		public GetKeyByValueAndIdentifierResponse() { }
       	/// <summary>
       	/// The key is stored as given, with no copy or check, so a null argument reaches the wire
       	/// as an absent element.
       	/// </summary>
       	public GetKeyByValueAndIdentifierResponse(SoTimeZoneHeader timeZone, ForeignKey response) : 
				base(timeZone) { this.Response = response; }
	}
	
	[MessageContract(WrapperName = "GetAllForeignKeysOnEntityResponse",
	                 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetAllForeignKeysOnEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// How this reply looks on the wire depends entirely on how StringDictionary serializes, so
		/// changing that type changes this message for every client.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public StringDictionary Response;
		public GetAllForeignKeysOnEntityResponse() { }
       	public GetAllForeignKeysOnEntityResponse(SoTimeZoneHeader timeZone, StringDictionary response) : 
				base(timeZone) { this.Response = response; }
	}
	
	[MessageContract(WrapperName = "GetForeignDeviceResponse",
	                 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetForeignDeviceResponse : SoWcfResponse
	{
		/// <summary>
		/// Read and save replies for a device share one layout, a single ForeignDevice at Order 0.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public ForeignDevice Response;
		public GetForeignDeviceResponse() { }
       	public GetForeignDeviceResponse(SoTimeZoneHeader timeZone, ForeignDevice response) : 
				base(timeZone) { this.Response = response; }
	}
	
	/// <summary>
	/// The saved device is returned in the same shape as the get reply, so one client-side parser
	/// can read both.
	/// </summary>
	[MessageContract(WrapperName = "SaveForeignDeviceResponse",
	                 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SaveForeignDeviceResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public ForeignDevice Response;
		public SaveForeignDeviceResponse() { }
       	public SaveForeignDeviceResponse(SoTimeZoneHeader timeZone, ForeignDevice response) : 
				base(timeZone) { this.Response = response; }
	}
	
	/// <summary>
	/// There is no body member, so the wrapper holds only what SoWcfResponse adds.
	/// </summary>
	[MessageContract(WrapperName = "DeleteForeignDeviceResponse",
	                 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeleteForeignDeviceResponse : SoWcfResponse
	{
		public DeleteForeignDeviceResponse() { }
       	public DeleteForeignDeviceResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{ }
	}
	
	/// <summary>
	/// This reply has the same empty body as the device delete reply.
	/// </summary>
	[MessageContract(WrapperName = "DeleteForeignKeyResponse",
	                 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeleteForeignKeyResponse : SoWcfResponse
	{
		public DeleteForeignKeyResponse() { }
       	public DeleteForeignKeyResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{ }
	}
	
	[MessageContract(WrapperName = "GetDeviceKeysResponse",
	                 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDeviceKeysResponse : SoWcfResponse
	{
		/// <summary>
		/// Under XmlSerializer an array becomes a Response element with one child per key, so an
		/// empty array gives an empty Response element while a null array gives none.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public ForeignKey[] Response;
		public GetDeviceKeysResponse() { }
       	public GetDeviceKeysResponse(SoTimeZoneHeader timeZone, ForeignKey[] response) : 
				base(timeZone) { this.Response = response; }
	}
	
	/// <summary>
	/// Uses the same array layout as the device key reply, so the null-versus-empty distinction
	/// applies here too.
	/// </summary>
	[MessageContract(WrapperName = "GetApplicationKeysResponse",
	                 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetApplicationKeysResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public ForeignKey[] Response;
		public GetApplicationKeysResponse() { }
       	public GetApplicationKeysResponse(SoTimeZoneHeader timeZone, ForeignKey[] response) : 
				base(timeZone) { this.Response = response; }
	}
	
	[MessageContract(WrapperName = "GetDeviceKeysOnDeviceIdentifierResponse",
	                 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDeviceKeysOnDeviceIdentifierResponse : SoWcfResponse
	{
		/// <summary>
		/// This lookup returns its matches in the same ForeignKey array shape as the other key
		/// listings.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public ForeignKey[] Response;
		public GetDeviceKeysOnDeviceIdentifierResponse() { }
       	public GetDeviceKeysOnDeviceIdentifierResponse(SoTimeZoneHeader timeZone, ForeignKey[] response) : 
				base(timeZone) { this.Response = response; }
	}
	
	[MessageContract(WrapperName = "GetDeviceKeysOnDeviceIdentifierTableResponse",
	                 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDeviceKeysOnDeviceIdentifierTableResponse : SoWcfResponse
	{
		/// <summary>
		/// The table-scoped lookup keeps the identical array body, so only the wrapper name tells
		/// these replies apart on the wire.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public ForeignKey[] Response;
		public GetDeviceKeysOnDeviceIdentifierTableResponse() { }
       	public GetDeviceKeysOnDeviceIdentifierTableResponse(SoTimeZoneHeader timeZone, ForeignKey[] response) : 
				base(timeZone) { this.Response = response; }
	}
	
	[MessageContract(WrapperName = "GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse",
	                 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse : SoWcfResponse
	{
		/// <summary>
		/// The record-scoped lookup uses the same single array member at Order 0 as the other key
		/// listings.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public ForeignKey[] Response;
		public GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse() { }
       	/// <summary>
       	/// The array reference is stored as passed, so later changes to that array by the caller
       	/// before serialization also show up in the reply.
       	/// </summary>
       	public GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse(SoTimeZoneHeader timeZone, ForeignKey[] response) : 
				base(timeZone) { this.Response = response; }
	}
}
