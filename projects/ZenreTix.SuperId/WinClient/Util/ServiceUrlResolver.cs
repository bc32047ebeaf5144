using System;
using System.Linq;

namespace ZenreTix.SuperId.WinClient.Util
{
    /// <summary>
    /// Helper class that aids in setting up correct URLs for the SuperIdPlatform.
    /// </summary>
    public static class ServiceUrlResolver
    {
        /// <summary>
        /// Trims down any service-specific parts of the URL and returns an URL containing
        /// only the paths up until the bits indicating a specific service that we would 
        /// rather have non-existent in our service URLs since they aren't really used in 
        /// constructing the SuperId login URL. Example: Cut off /default.aspx and /services/...
        /// </summary>
        /// <param name="installationUrl">A customer's URL or service URL for a customer.</param>
        /// <returns>The provided customer/service URL, transformed to contain only the customer's
        /// site name.</returns>
        public static Uri GetSiteRootUrlFor(Uri installationUrl)
        {
            // Segments would throw on null anyway; this gives a clearer argument name.
            if (installationUrl == null)
            {
                throw new ArgumentNullException("installationUrl");
            }

            var builder = new UriBuilder(installationUrl);
            // Uri.Segments keep their trailing slash, e.g. "/", "site/", "Services/", "Login.svc";
            // dropping the ignorable ones and joining them back gives "/site/".
            string[] bits = installationUrl
                .Segments
                .Where(segment => !IsIgnorable(segment))
                .ToArray();
            string acceptedUrl = string.Join(string.Empty, bits);
            // Host, port, scheme and query come from the original URL; only the path is replaced.
            builder.Path = acceptedUrl;
            return builder.Uri;
        }

        /// <summary>
        /// Creates a service URL for any given service name to a customer's installation site.
        /// </summary>
        /// <param name="installationUrl">A customer's URL or service URL for the customer.</param>
        /// <param name="serviceName">The name of the service to create an URL for.</param>
        /// <returns>The URL for the specified service.</returns>
        public static Uri GetServiceUrlFor(Uri installationUrl, string serviceName = "SuperIdLoginService.svc")
        {
            var root = GetSiteRootUrlFor(installationUrl);
            var builder = new UriBuilder(root);
            string adjustedPath = (builder.Path.EndsWith("/") ? builder.Path : builder.Path + "/") + "Services/" + serviceName;
            builder.Path = adjustedPath;
            return builder.Uri;
        }

        /// <summary>
        /// Determines whether the specified segment name is ignorable in a URL that refers to a site,
        /// rather than to a specific page or service.
        /// </summary>
        /// <param name="segmentName">The name of the URL segment.</param>
        /// <returns>
        ///   <c>true</c> if the specified segment name is ignorable; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsIgnorable(string segmentName)
        {
            // Matching ignores case; both "services/" and "services" are covered because a final
            // segment has no trailing slash.
            string lower = segmentName.ToLowerInvariant();
            return
                lower == "default.aspx" ||
                lower == "services/" ||
                lower == "services" ||
                lower.EndsWith(".svc");
        }

        /// <summary>
        /// Gets the super id login URL for the given login base URL.
        /// </summary>
        /// <param name="rootUrl">
        /// A login base URL.
        /// </param>
        /// <param name="applicationId">
        /// The application id.
        /// </param>
        /// <param name="customerContext">
        /// The customer context.
        /// </param>
        /// <returns>
        /// The SuperId Login URL.
        /// </returns>
        /// <exception cref="System.ArgumentException">Having an ApplicationID is required for authentication.;applicationId</exception>
        public static Uri GetSuperIdLoginUrlFor(Uri rootUrl, string applicationId, string customerContext)
        {
            if (string.IsNullOrWhiteSpace(applicationId))
            {
                throw new ArgumentException("Having an ApplicationID is required for authentication.", "applicationId");
            }

            var builder = new UriBuilder(rootUrl);

            // The id and context are appended without URL encoding, so they must not contain '&',
            // '=' or '#'.
            var queryPart = "app_id=" + applicationId;

            // SuperId Context will not be available at this time, single-site instances have 
            // no clue about SuperId.
            if (!string.IsNullOrWhiteSpace(customerContext))
            {
                queryPart += "&ctx=" + customerContext;
            }

            if (string.IsNullOrEmpty(builder.Query))
            {
                builder.Query = queryPart;
            }
            else
            {
                // Any existing queries should be preserved.
                builder.Query = builder.Query.TrimStart('?') + "&" + queryPart;
            }

            return builder.Uri;
        }

        /// <summary>
        /// Gets the global logout URL to use when logging out as a federated user.
        /// </summary>
        public static Uri GetSuperIdLogoutUrlFor(Uri rootUrl)
        {
            var builder = new UriBuilder(rootUrl);

            // The path of an absolute UriBuilder is at least "/", so a bare host gives "//logout"
            // and a path "/login" gives "/login/logout".
            builder.Path += "/logout";

            return builder.Uri;
        }
    }
}
