using System;
using System.Xml.Serialization;
using ZenreTix.Services;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Security.Permissions;
using System.ComponentModel;

namespace ZenreTix.Services85.Wcf.WcfBLOBService
{
	/*Backup
	---------------- -------
	Component        : WcfBLOBService
	Component type   : Wcf
	Method signature : public System.String GetAppDataResponse( System.String response )
	---------------- -------
	*/
	/// <summary>
	/// <para>Declaration: public System.String GetAppDataResponse( System.String response )</para>
	/// </summary>
	[MessageContract(WrapperName = "GetAppDataResponse",WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetAppDataResponse:SoWcfResponse
	{

		#region Fields

		///<summary>
		///<para> Parameter:  System.String</para>
		///</summary>

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public System.String Response;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Response stays null until it is set, and a null string is not the same as an empty one.
		/// </summary>
		public GetAppDataResponse():base()
		{
		}

		/// <summary>
		/// No Name is set on the body member, so the field name Response is the wire element name.
		/// </summary>
		public GetAppDataResponse(SoTimeZoneHeader timeZone, System.String response):base(timeZone)
		{
			// Strings cannot change, so keeping the caller's reference needs no copy.
			this.Response = response;
		}

		#endregion Constructors

	}
}
