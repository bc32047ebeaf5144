/*
 * Holds one license: owner and serial number, a set of dates, flags, product data, per-module
 * licenses and a signed public key with a signature. Each value sits in a private field behind a
 * DataMember property, so the wire names are the property names; ToString gives a short label.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    [Serializable]
    public class LicenseInfo
    {
        /// <summary>
        /// Sets the version string for new instances only; DataContractSerializer does not call
        /// constructors, so a deserialized instance takes LicenseVersion from the message and holds
        /// null when it is absent.
        /// </summary>
        public LicenseInfo()
        {
            LicenseVersion = "7.0";
        }

        /// <summary>
        /// These fields are not data members themselves; [Serializable] serializers would read
        /// them, while DataContractSerializer reads the properties.
        /// </summary>
        private string _companyName;
        private string _serialNr;
        private string _ownerName;
        private string _ownerDescription;
        /// <summary>
        /// Unset DateTime fields hold DateTime.MinValue, and these setters keep the Kind they are
        /// given, unlike the dates in SignedPublicKey.
        /// </summary>
        private DateTime _nextCheckDate;
        private DateTime _maintDate;
        private DateTime _adminWarningDate;
        private DateTime _expiryDate;
        private DateTime _graceDate;
        private int _extraFlags;
        private string _extraInfo;
        private string _licenseUrl;
        private string _licenseVersion;

        private int _deploymentType;

        private string _productType;
        private string _productTypeDescription;

        /// <summary>
        /// Null when no module licenses are set, since nothing here creates the array.
        /// </summary>
        private ModuleLicense[] _moduleLicenses;

        private SignedPublicKey _publicKey;
        private string _signature;

        [DataMember]
        public string CompanyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }

        [DataMember]
        public string SerialNr
        {
            get { return _serialNr; }
            set { _serialNr = value; }
        }

        [DataMember]
        public string OwnerName
        {
            get { return _ownerName; }
            set { _ownerName = value; }
        }

        [DataMember]
        public string OwnerDescription
        {
            get { return _ownerDescription; }
            set { _ownerDescription = value; }
        }

        [DataMember]
        public DateTime NextCheckDate
        {
            get { return _nextCheckDate; }
            set { _nextCheckDate = value; }
        }

        [DataMember]
        public DateTime MaintenanceDate
        {
            get { return _maintDate; }
            set { _maintDate = value; }
        }

        [DataMember]
        public DateTime AdminWarningDate
        {
            get { return _adminWarningDate; }
            set { _adminWarningDate = value; }
        }

        [DataMember]
        public DateTime ExpiryDate
        {
            get { return _expiryDate; }
            set { _expiryDate = value; }
        }

        [DataMember]
        public DateTime GraceDate
        {
            get { return _graceDate; }
            set { _graceDate = value; }
        }

        [DataMember]
        public int ExtraFlags
        {
            get { return _extraFlags; }
            set { _extraFlags = value; }
        }

        [DataMember]
        public string ExtraInfo
        {
            get { return _extraInfo; }
            set { _extraInfo = value; }
        }

        [DataMember]
        public string LicenseUrl
        {
            get { return _licenseUrl; }
            set { _licenseUrl = value; }
        }

        [DataMember]
        public string LicenseVersion
        {
            get { return _licenseVersion; }
            set { _licenseVersion = value; }
        }

        /// <summary>
        /// DeploymentType is a plain int, not an enum, so no value check happens on
        /// deserialization.
        /// </summary>
        [DataMember]
        public int DeploymentType
        {
            get { return _deploymentType; }
            set { _deploymentType = value; }
        }

        [DataMember]
        public string ProductType
        {
            get { return _productType; }
            set { _productType = value; }
        }

        /// <summary>
        /// The wire name is ProductDescription although the field is _productTypeDescription;
        /// renaming the property changes the contract.
        /// </summary>
        [DataMember]
        public string ProductDescription
        {
            get { return _productTypeDescription; }
            set { _productTypeDescription = value; }
        }

        [DataMember]
        public ModuleLicense[] ModuleLicenses
        {
            get { return _moduleLicenses; }
            set { _moduleLicenses = value; }
        }

        /// <summary>
        /// The key travels inside the license as a nested SignedPublicKey contract, whose dates
        /// lose their Kind when set.
        /// </summary>
        [DataMember]
        public SignedPublicKey PublicKey
        {
            get { return _publicKey; }
            set { _publicKey = value; }
        }

        [DataMember]
        public string Signature
        {
            get { return _signature; }
            set { _signature = value; }
        }

        /// <summary>
        /// Example: CompanyName "Acme" and SerialNr "42" give "Acme: 42"; null parts concatenate as
        /// empty, so a fresh instance gives ": ".
        /// </summary>
        public override string ToString()
        {
            return _companyName + ": " + _serialNr;
        }
    }
}
