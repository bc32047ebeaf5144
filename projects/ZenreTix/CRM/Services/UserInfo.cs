/*
 * Carries one user's account data between the service agents and their callers as a serializable
 * data contract: identity numbers, name, rank, tooltip, group and role names, user type, granted
 * licenses and the logon flag. Every property marked DataMember goes on the wire. All of them are
 * plain auto-properties with no checks, so any value is accepted, including null strings and
 * arrays. ToString() delegates to ToString(prefix) with an empty prefix, which writes one "Name =
 * value" line per property in declaration order.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for UserInfo; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class UserInfo : Carrier
    {
        /// <summary>
        /// The public parameterless constructor leaves every value property at its default (false
        /// or 0) and every string and array at null, so a fresh instance prints UserName = null and
        /// GrantedLicenses = null.
        /// </summary>
        public UserInfo()
        {
        }

        [DataMember]
        public virtual bool Deleted { get; set; }

        [DataMember]
        public virtual int UserInfoId { get; set; }

        [DataMember]
        public virtual string UserName { get; set; }

        [DataMember]
        public virtual int PersonId { get; set; }

        [DataMember]
        public virtual short Rank { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        [DataMember]
        public virtual int UserGroupId { get; set; }

        [DataMember]
        public virtual int EjUserId { get; set; }

        [DataMember]
        public virtual ZenreTix.License.UserType UserType { get; set; }

        /// <summary>
        /// The array is stored and returned as the same reference, because this is a plain
        /// auto-property; it may be null or empty.
        /// </summary>
        [DataMember]
        public virtual string[] GrantedLicenses { get; set; }

        [DataMember]
        public virtual bool CanLogon { get; set; }

        [DataMember]
        public virtual string RoleName { get; set; }

        [DataMember]
        public virtual string RoleTooltip { get; set; }

        [DataMember]
        public virtual string UserGroupName { get; set; }

        [DataMember]
        public virtual string UserGroupTooltip { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Each line starts with prefix and ends with a space and a line feed, so a caller nesting
        /// this output can indent the whole block by passing a deeper prefix; a null string prints
        /// the word null instead of throwing.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            result.Append(prefix + "UserInfoId = " + this.UserInfoId.ToString() + " \n");
            if (this.UserName != null)
                result.Append(prefix + "UserName = " + this.UserName.ToString() + " \n");
            else
                result.Append(prefix + "UserName = null \n");

            result.Append(prefix + "PersonId = " + this.PersonId.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            result.Append(prefix + "UserGroupId = " + this.UserGroupId.ToString() + " \n");
            result.Append(prefix + "EjUserId = " + this.EjUserId.ToString() + " \n");
            result.Append(prefix + "UserType = " + this.UserType.ToString() + " \n");
            // Arrays print a length header and then one line per element, indented two extra
            // spaces; with an empty prefix and GrantedLicenses { "a", "b" } this gives
            // "GrantedLicenses (Length = 2): ", "  GrantedLicenses[0] = a " and "
            // GrantedLicenses[1] = b ". A null element prints as empty text, because string
            // concatenation treats null as empty.
            if (this.GrantedLicenses != null)
            {
                result.Append(prefix + "GrantedLicenses (Length = " + this.GrantedLicenses.Length.ToString() + "): \n");
                for (int i = 0; i < this.GrantedLicenses.Length; i++)
                    result.Append(prefix + "  GrantedLicenses[" + i.ToString() + "] = " + this.GrantedLicenses[i] + " \n");
            }
            else
                result.Append(prefix + "GrantedLicenses = null \n");

            result.Append(prefix + "CanLogon = " + this.CanLogon.ToString() + " \n");
            if (this.RoleName != null)
                result.Append(prefix + "RoleName = " + this.RoleName.ToString() + " \n");
            else
                result.Append(prefix + "RoleName = null \n");

            if (this.RoleTooltip != null)
                result.Append(prefix + "RoleTooltip = " + this.RoleTooltip.ToString() + " \n");
            else
                result.Append(prefix + "RoleTooltip = null \n");

            if (this.UserGroupName != null)
                result.Append(prefix + "UserGroupName = " + this.UserGroupName.ToString() + " \n");
            else
                result.Append(prefix + "UserGroupName = null \n");

            if (this.UserGroupTooltip != null)
                result.Append(prefix + "UserGroupTooltip = " + this.UserGroupTooltip.ToString() + " \n");
            else
                result.Append(prefix + "UserGroupTooltip = null \n");

            return result.ToString();
        }
    }
}
