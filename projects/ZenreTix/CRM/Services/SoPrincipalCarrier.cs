/*
 * Carries a signed-in principal's identity and context as a data contract: user type and names,
 * associate, person, contact and group ids, role details, licenses, function rights, provided
 * credentials and the Ej-prefixed values. Every property is a virtual auto-property with no logic,
 * so the member names and their data contract settings alone decide what is exchanged. Three
 * members added at the end carry explicit order numbers so that they stay after all the others in
 * the serialized form.
 */
using System;
using Newtonsoft.Json;

using ZenreTix.CRM.Language;
using ZenreTix.Data;
using ZenreTix.License;
using ZenreTix.Text;

namespace ZenreTix.CRM.Services
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public class SoPrincipalCarrier
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual UserType UserType { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Associate { get; set; }

        /// <summary>
        /// Because this is marked obsolete as an error, any code that reads or sets it fails to
        /// compile. It still keeps its DataMember attribute.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Obsolete("CRM5Secret is no longer in use. Ask for SoCredentials if you need a session ticket", true)]
        public virtual string CRM5Secret { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int AssociateId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool IsPerson { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int PersonId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int CountryId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int HomeCountryId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int ContactId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int GroupId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int BusinessId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int CategoryId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int ContactOwner { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int RoleId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string RoleName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string RoleDescription { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual RoleType RoleType { get; set; }

        /// <summary>
        /// This is obsolete only as a warning, so existing callers still compile; module licenses
        /// are held in Licenses.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Obsolete("Not relevant for the new license system", false)]
        public virtual ProductLicense License { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual GrantedModuleLicense[] Licenses { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string FullName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string EMailAddress { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string[] FunctionRights { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int EjUserId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int EjAccessLevel { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual EjUserStatus EjUserStatus { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ProvidedCredential[] ProvidedCredentials { get; set; }

        /// <summary>
        /// Members without an Order are written first, in alphabetical order, and these three
        /// follow with order 1, 2 and 3. Because IsRequired is false, a message without them still
        /// deserializes and leaves them at their defaults.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Order= 1)] // Order is important for backwards compatibility 
        public virtual int[] SecondaryGroups { get; set; }

        /// <summary>
        /// This follows SecondaryGroups in the serialized order, so a new member should take an
        /// Order above 3 rather than reuse one of these numbers.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Order = 2)] // Order is important for backwards compatibility 
        public virtual string DatabaseContextIdentifier { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Order = 3)] // Order is important for backwards compatibility 
        public virtual string UserName { get; set; }
    } 
}
