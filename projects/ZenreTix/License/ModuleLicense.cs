/*
 * One module's license entry: name, texts, version, license and allowed user kind, count, flags,
 * ordering, visibility, prerequisite module and signature.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    [Serializable]
    public class ModuleLicense
    {
        [DataMember]
        public string OwnerName { get; set; }
        [DataMember]
        public string ModuleName { get; set; }
        [DataMember]
        public string ModuleDescription { get; set; }
        [DataMember]
        public string ModuleTooltip { get; set; }
        [DataMember]
        public string ModuleVersion { get; set; }
        /// <summary>
        /// Only the EnumMember names of LicenseType and UserType belong to the contract; their
        /// alias names share those values.
        /// </summary>
        [DataMember]
        public LicenseType LicenseType { get; set; }
        [DataMember]
        public bool Unrestricted { get; set; }
        [DataMember]
        public UserType AllowedUserType { get; set; }
        [DataMember]
        public int NumberOfLicenses { get; set; }
        [DataMember]
        public int ExtraFlags { get; set; }
        [DataMember]
        public string ExtraInfo { get; set; }
        [DataMember]
        public int SortOrder { get; set; }
        [DataMember]
        public bool IsHidden { get; set; }
        /// <summary>
        /// Holds a module name as a string, not a reference, so nothing here checks that the module
        /// exists.
        /// </summary>
        [DataMember]
        public string PrerequisiteModuleName { get; set; }
        [DataMember]
        public string Signature { get; set; }

        /// <summary>
        /// Example: a hidden module "Mail" with 5 licenses gives "(H) Mail: 5"; when not hidden it
        /// gives "Mail: 5".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}{1}: {2}",
                IsHidden ? "(H) " : "",
                ModuleName,
                NumberOfLicenses);
        }
    }
}
