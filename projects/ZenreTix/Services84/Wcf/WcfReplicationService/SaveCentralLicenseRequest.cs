/*
 * Defines the wrapped SOAP request for SaveCentralLicense, whose body holds an array of
 * LicenseOwner entries under the single element License; the constructors with arguments forward
 * credentials and time zone to the base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfReplicationService
{
    [MessageContract(WrapperName="SaveCentralLicense", 
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped=true)]
    public class SaveCentralLicenseRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Although named in the singular, this member holds an array, so several owners travel
        /// under one element.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public LicenseOwner[] License;

        /// <summary>
        /// Leaves License null until it is assigned.
        /// </summary>
        public SaveCentralLicenseRequest()
        {
        }

        public SaveCentralLicenseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public SaveCentralLicenseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, LicenseOwner[] license)
            : base(soCredentials, timeZone)
        {
            License = license;
        }
    }
}
