/*
 * Reads and creates this tenant's access gateway client registration. The client id and redirect
 * URI live in an encrypted service-auth row, and a system-wide preference holds that row's id.
 * GetAccessGatewayInfo reads the stored row. RegisterWithAccessGateway posts tenant details to the
 * gateway and stores the returned credentials. GetOrRegisterAccessGatewayInfo combines the two and
 * also makes sure the redirect URI is registered. A registration counts as valid only when an
 * access token can be fetched.
 */
using ZenreTix.Configuration;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Util;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class AccessGatewayInfoImplementation
    {
        /// <summary>
        /// Looks up the service-auth row whose id is in the preference (default 0). It returns
        /// ClientId and RedirectUri taken from that row's Username and Server only when Username is
        /// non-empty, and otherwise returns an empty info.
        /// </summary>
        public static AccessGatewayInfo GetAccessGatewayInfo()
        {
            var agInfo = new AccessGatewayInfo();

            ServiceAuthRow serviceAuth = AccessGateway.GetAndDecryptServiceAuthRowFromId(SoPreference.GetInt("NetServices", "AccessGatewayTenantInfo", 0));
            if (!serviceAuth.Username.IsNullOrEmpty())
            {
                agInfo.ClientId = serviceAuth.Username;
                agInfo.RedirectUri = serviceAuth.Server;
                return agInfo;
            }

            return agInfo;
        }

        // Registers the tenants credentials with the access gateway.
        public static AccessGatewayInfo RegisterWithAccessGateway(string redirectUri)
        {
            AccessGatewayInfo agInfo = GetAccessGatewayInfo();
            // An existing client id alone is not enough to skip registration: a token must also be
            // obtainable.
            if (!agInfo.ClientId.IsNullOrEmpty() && CheckAccessGatewayRegistration())
            {
                return agInfo;
            }

            string baseUrl = ConfigFile.AccessGateway.BaseUrl;
            using (var handler = new HttpClientHandler())
            {
                handler.ClientCertificateOptions = ClientCertificateOption.Manual;
                using (var client = new HttpClient(handler))
                {
                    // Relative request paths are resolved against this base address by standard
                    // Uri rules, so a trailing slash on the configured URL decides whether its
                    // last segment is kept.
                    client.BaseAddress = new Uri(baseUrl);
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    string environment = string.Empty;
                    StringContent content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(new TenantRegistrationInfo
                    {
                        DbTag = QuadaDor.GetCurrent().CentralDbTag,
                        SerialNumber = QuadaDor.GetCurrent().SerialNumber + environment,
                        CompanyName = QuadaDor.GetCurrent().CompanyName,
                        RedirectUrl = redirectUri
                    }), System.Text.Encoding.UTF8, "application/json");

                    // Blocks the calling thread until the POST completes. Network failures
                    // propagate as the original exception rather than an AggregateException.
                    var result = client.PostAsync("api/Tenant/Register", content).GetAwaiter().GetResult();
                    if (!result.IsSuccessStatusCode)
                    {
                        // On a failed status the method re-reads the stored preference after a
                        // one-second pause. Whatever is stored at that moment is returned, which
                        // may be empty info.
                        Thread.Sleep(1000);
                        agInfo = GetAccessGatewayInfo();
                    }
                    else
                    {
                        var json = result.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                        var newTenant = Newtonsoft.Json.JsonConvert.DeserializeObject<TenantClientConfiguration>(json);

                        // A success response without a client id yields empty info, and nothing is
                        // saved.
                        if (newTenant.ClientId.IsNullOrEmpty())
                        {
                            agInfo = new AccessGatewayInfo();
                        }
                        else
                        {
                            ServiceAuthRow serviceAuthRow = ServiceAuthRow.CreateNew();
                            serviceAuthRow.Username = newTenant.ClientId;
                            serviceAuthRow.Password = newTenant.ClientSecret;
                            serviceAuthRow.Server = redirectUri;

                            // The row must be saved before the preference is written, because the
                            // preference stores the id the save assigns. GetAccessGatewayInfo
                            // later finds the credentials through that id.
                            serviceAuthRow = AccessGateway.EncryptAndSaveServiceAuthRow(serviceAuthRow);

                            SoPreference.SetPreference(
                                "NetServices",
                                "AccessGatewayTenantInfo",
                                Convert.ToString(serviceAuthRow.ServiceAuthId),
                                0,
                                PreferenceLevel.SystemWide,
                                true,
                                true);

                            agInfo.ClientId = newTenant.ClientId;
                            agInfo.RedirectUri = redirectUri;
                        }
                    }
                }
            }

            return agInfo;
        }

        /// <summary>
        /// Registers when the stored client id is blank or no token can be fetched. The redirect
        /// URI is checked and added afterward in every case, even when no registration was needed.
        /// </summary>
        public static AccessGatewayInfo GetOrRegisterAccessGatewayInfo(string redirectUri)
        {
            AccessGatewayInfo agInfo = GetAccessGatewayInfo();
            if (string.IsNullOrWhiteSpace(agInfo.ClientId) || !CheckAccessGatewayRegistration())
            {
                agInfo = RegisterWithAccessGateway(redirectUri);
            }

            if (!AccessGateway.IsUriRegistered(redirectUri))
            {
                AccessGateway.RegisterNewUri(redirectUri);
            }

            return agInfo;
        }

        /// <summary>
        /// Returns true only when the token call both returns a non-empty string and does not
        /// throw. Any exception is swallowed and reported as false.
        /// </summary>
        public static bool CheckAccessGatewayRegistration()
        {
            bool isValid = false;
            try
            {
                isValid = !string.IsNullOrEmpty(AccessGateway.GetAccessGatewayAccessToken());
            }
            catch (Exception)
            {
            }

            return isValid;
        }

        /// <summary>
        /// Shape of the JSON body returned by the register call. Newtonsoft maps its keys to these
        /// properties.
        /// </summary>
        public class TenantClientConfiguration
        {
            public string ClientId { get; set; }
            public string ClientSecret { get; set; }
        }

        /// <summary>
        /// Shape of the JSON body posted to the register call, with property names used as JSON
        /// keys.
        /// </summary>
        public class TenantRegistrationInfo
        {
            public string DbTag { get; set; }
            public string SerialNumber { get; set; }
            public string CompanyName { get; set; }
            public string RedirectUrl { get; set; }
        }
    }
}
