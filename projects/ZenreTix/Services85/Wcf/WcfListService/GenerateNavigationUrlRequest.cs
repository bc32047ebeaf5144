/*
 * Defines the GenerateNavigationUrl request message, which wraps a Navigation value and a window
 * name in the service namespace and hands the credentials and time zone to
 * SoWcfAuthenticatedRequest.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GenerateNavigationUrl",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GenerateNavigationUrlRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 here and Order 1 on WindowName place VisibleIn first and WindowName second
        /// inside the GenerateNavigationUrl wrapper element.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public Navigation VisibleIn;

        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public String WindowName;

        public GenerateNavigationUrlRequest() { }

        /// <summary>
        /// Leaves VisibleIn at the Navigation default and WindowName null until they are assigned.
        /// </summary>
        public GenerateNavigationUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GenerateNavigationUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Navigation visibleIn, String windowName)
            : base(soCredentials, timeZone)
        {
            this.VisibleIn = visibleIn;
            this.WindowName = windowName;
        }
    }
}
