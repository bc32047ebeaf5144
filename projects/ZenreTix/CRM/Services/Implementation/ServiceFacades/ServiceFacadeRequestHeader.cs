/*
 * Request header carrying only the access token sent with a service facade call.
 */
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Services.Implementation.ServiceFacades
{
	public class ServiceFacadeRequestHeader
	{
		public string AccessToken { get; set; }
	}
}
