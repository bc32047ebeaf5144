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
	Method signature : public void SetAppDataResponse(  )
	---------------- -------
	*/
	/// <summary>
	/// <para>Declaration: public void SetAppDataResponse(  )</para>
	/// </summary>
	[MessageContract(WrapperName = "SetAppDataResponse",WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SetAppDataResponse:SoWcfResponse
	{

		/// <summary>
		/// This reply carries no body member, so this form only leaves the header at its base
		/// default.
		/// </summary>
		public SetAppDataResponse():base()
		{
		}

		/// <summary>
		/// Only the header is passed on; the body is an empty SetAppDataResponse wrapper element.
		/// </summary>
		public SetAppDataResponse(SoTimeZoneHeader timeZone):base(timeZone)
		{
		}

	}
}
