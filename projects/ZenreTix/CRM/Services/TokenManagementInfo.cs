/*
 * Carries a provider name, an access token and a refresh token as a data contract, and prints them
 * with the token values hidden.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services
{
    [Serializable]
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class TokenManagementInfo : Carrier {
        
        public TokenManagementInfo() {
        }
        [DataMember()]
        public virtual string Provider {
            get; set;
        }
        
        /// <summary>
        /// Both tokens are full data members, so their values are part of the serialized contract;
        /// only ToString masks them.
        /// </summary>
        [DataMember()]
        public virtual string AccessToken {
            get; set;
        }
        
        [DataMember()]
        public virtual string RefreshToken {
            get; set;
        }
        
        public override string ToString() {
            return ToString("");
        }
        
        /// <summary>
        /// Provider prints in full, followed by the two token lines in a fixed order.
        /// </summary>
        public string ToString(string prefix) {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            if ((this.Provider != null)) {
                result.Append(prefix + "Provider = " + this.Provider.ToString() + " \n");
            }
            else {
                result.Append(prefix + "Provider = null \n");
            }
            // Unlike the mailbox password line, each token line still tells null apart from set:
            // any non-null token, even an empty string, prints as asterisks.
            if ((this.AccessToken != null)) {
                result.Append(prefix + "AccessToken = ***** \n");
            }
            else {
                result.Append(prefix + "AccessToken = null \n");
            }
            if ((this.RefreshToken != null)) {
                result.Append(prefix + "RefreshToken = ***** \n");
            }
            else {
                result.Append(prefix + "RefreshToken = null \n");
            }
            return result.ToString();
        }
    }
}
