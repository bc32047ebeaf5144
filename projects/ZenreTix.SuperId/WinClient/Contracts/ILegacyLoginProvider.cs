/*
 * Client-side contract for the older login path, given a customer URL, a suggested username and an
 * application title.
 */
using System;

namespace ZenreTix.SuperId.WinClient.Contracts {
	public interface ILegacyLoginProvider {
		AuthenticationResponse TryLogin( Uri customerUrl, string suggesedtUsername, string applicationTitle );
	}
}
