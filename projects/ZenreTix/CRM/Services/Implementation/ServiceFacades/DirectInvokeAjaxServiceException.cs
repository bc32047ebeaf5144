using System.Net;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.ServiceFacades
{
	/// <summary>
	/// Thrown when the directly launched ajax service answers with an error line or an error HTTP
	/// status; the message is the line the service wrote.
	/// </summary>
	public class DirectInvokeAjaxServiceException : SoException
	{
		public DirectInvokeAjaxServiceException(HttpStatusCode statusCode, string message)
			: this((int)statusCode, message)
		{
		}

		public DirectInvokeAjaxServiceException(int statusCode, string message)
			: base(message)
		{
			StatusCode = statusCode;
		}

		/// <summary>
		/// HTTP status code the service reported.
		/// </summary>
		public int StatusCode { get; }
	}
}
