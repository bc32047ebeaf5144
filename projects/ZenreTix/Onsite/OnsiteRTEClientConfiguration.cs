/*
 * Supplies fixed RTE client settings for an onsite install: the token audience and issuer names, a
 * signing key decoded from a Base64 literal on every read, and a base URI on localhost port 8080.
 */
using System;
using ZenreTix.CRMScript.RTE.Client;

namespace ZenreTix.Onsite
{
    public class OnsiteRTEClientConfiguration : IRTEClientConfiguration {
        public string Audience => "spn:zenretix-crmscript-onsite";
        public string Issuer => "spn:zenretix-onsite";
        public byte[] SigningKey => Convert.FromBase64String("AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA=");
        public Uri BaseUri => new UriBuilder("http://localhost:8080/").Uri;
    }
}
