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
	Method signature : public void SetProductImageResponse( System.Byte[] response )
	---------------- -------
	*/
	/// <summary>
	/// <para>Declaration: public void SetProductImageResponse( System.Byte[] response )</para>
	/// </summary>
	[MessageContract(WrapperName = "SetProductImageResponse",WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SetProductImageResponse:SoWcfResponse
	{

		/// <summary>
		/// This reply carries no body member, so this form sets nothing beyond the base class
		/// default header.
		/// </summary>
		public SetProductImageResponse():base()
		{
		}

		/// <summary>
		/// Only the header is passed on; the wrapped body goes out as an empty
		/// SetProductImageResponse element.
		/// </summary>
		public SetProductImageResponse(SoTimeZoneHeader timeZone):base(timeZone)
		{
		}

	}
}
