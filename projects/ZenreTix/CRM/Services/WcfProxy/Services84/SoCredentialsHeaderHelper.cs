/*
 * Converts credentials between the local SoCredentials and the SoCredentialsHeader used by the
 * Services84 WCF messages, copying only Ticket and returning null for null input in either
 * direction.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
	using ZenreTix.Services84.Converters;
	using ZenreTix.Services84.Wcf;

	using ZenreTix.Security.Principal;

	public static class SoCredentialsHeaderHelper
	{
		public static SoCredentials FromServices84(this SoCredentialsHeader source)
		{
			if (source == null)
				return null;

			return new SoCredentials()
			{
				Ticket = source.Ticket,
			};
		}

		public static SoCredentialsHeader ToServices84(this SoCredentials source)
		{
			if (source == null)
				return null;

			return new SoCredentialsHeader()
			{
				Ticket = source.Ticket,
			};
		}
	}
}
