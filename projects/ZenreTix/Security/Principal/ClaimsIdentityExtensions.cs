/*
 * Extension that always returns an empty array of provided credentials for any claims identity.
 */
using ZenreTix.CRM.Services;
using System;
using System.Security.Claims;

namespace ZenreTix.Security.Principal;

public static class ClaimsIdentityExtensions
{
    public static ProvidedCredential[] GetProvidedCredentials(this ClaimsIdentity claimsIdentity) => Array.Empty<ProvidedCredential>();
}
