/*
 * Holds two reply contracts for user-defined field info. One returns a newly created default
 * UserDefinedFieldInfo and the other returns the info after a save. Each wraps its single body
 * member in an element named after the class, and both constructors pass the time zone to the
 * shared base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService
{
	[MessageContract (WrapperName="CreateDefaultUserDefinedFieldInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class CreateDefaultUserDefinedFieldInfoResponse : SoWcfResponse
	{
		/// <summary>
		/// IsNullable makes XmlSerializer send a null default as an element marked nil, so the
		/// element always appears.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		[XmlElement(IsNullable=true)]
		public UserDefinedFieldInfo Response;
		/// <summary>
		/// Leaves Response null and the base time zone unset until they are assigned.
		/// </summary>
		public CreateDefaultUserDefinedFieldInfoResponse() : base(){}
		public CreateDefaultUserDefinedFieldInfoResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	[MessageContract (WrapperName="SaveUserDefinedFieldInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class SaveUserDefinedFieldInfoResponse : SoWcfResponse
	{
		/// <summary>
		/// This member has no IsNullable, so XmlSerializer drops a null saved info from the body
		/// instead of marking it nil.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public UserDefinedFieldInfo Response;
		public SaveUserDefinedFieldInfoResponse() : base(){}
		/// <summary>
		/// Stores the saved info as given, after the base constructor has taken the time zone.
		/// </summary>
		public SaveUserDefinedFieldInfoResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
