/*
 * Client-side contract for logging in and out through a federated login page, where each call
 * receives that page's URL and the authentication request.
 */
using System;

namespace ZenreTix.SuperId.WinClient.Contracts {
	public interface IFederatedLoginProvider {
		AuthenticationResponse TryLogin( Uri superIdLoginUrl, AuthenticationRequest request );
		bool Logout( Uri superIdLogoutUrl, AuthenticationRequest request );
	}
}
