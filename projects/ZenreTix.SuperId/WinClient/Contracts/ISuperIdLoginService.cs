/*
 * Client-side view of the login service in which each call takes the customer URL it should reach
 * and returns client-side types.
 */
using System;

namespace ZenreTix.SuperId.WinClient.Contracts {
	public interface ISuperIdLoginService {
		AuthenticationRequirements GetAuthenticationRequirements( Uri customerUrl );

		AuthenticationResponse Authenticate( Uri customerUrl, string username, string password );
	}
}
